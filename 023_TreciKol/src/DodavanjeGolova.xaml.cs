using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;
using RezultatiDataContext = Treci.FudbalDataContext;

namespace TreciKol
{
    /// <summary>
    /// Interaction logic for DodavanjeGolova.xaml
    /// </summary>
    public partial class DodavanjeGolova : Window
    {
        private RezultatiDataContext rdc;
        private int IDUtakmice;
        private bool ind;

        public DodavanjeGolova(RezultatiDataContext rdc, string IDutakmice, string ind)
        {
            InitializeComponent();
            this.rdc = rdc;

            // Text that is not a number leaves the id at 0, which matches no match.
            int.TryParse(IDutakmice, out IDUtakmice);

            // Any other text, including an empty one, counts as a started match.
            if (ind == "mec nije poceo")
                this.ind = false;
            else this.ind = true;

            pupuniVrednosti();
        }
        private void pupuniVrednosti()
        {
            if (ind == false)
            {
                cmbDodaj.IsEnabled = false;
                cmbIgrac.IsEnabled = false;
                cmbTim.IsEnabled = false;
            }
            else
            {
                var timovi = from u in rdc.Utakmicas
                             where IDUtakmice == u.ID
                             join e in rdc.Ekipas on u.IDEkipeDomacina equals e.ID
                             select e;

                var timovi2 = from u in rdc.Utakmicas
                              where IDUtakmice == u.ID
                              join e in rdc.Ekipas on u.IDEkipeGosta equals e.ID
                              select e;

                cmbTim.ItemsSource = timovi.Concat(timovi2);

                // Selecting the first team raises SelectionChanged, which fills the player list.
                cmbTim.SelectedIndex = 0;
            }
        }

        private void cmbDodaj_Click(object sender, RoutedEventArgs e)
        {
            Gol g = new Gol();
            Igrac i = cmbIgrac.SelectedItem as Igrac;
            Ekipa ekipa = cmbTim.SelectedItem as Ekipa;
            if (i == null || ekipa == null)
            {
                MessageBox.Show("Izaberite tim i igraca");
                return;
            }

            g.IDIgraca = i.ID;
            g.IDUtakmice = IDUtakmice;
            g.IDEkipe = ekipa.ID;
            // The goal time is the clock at the click, not the displayed match minute.
            g.VremeGola = DateTime.Now;

            rdc.Gols.InsertOnSubmit(g);
            // Submitting through the shared context makes the insert visible to the main window
            // without reloading.
            rdc.SubmitChanges();
        }

        private void cmbTim_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            popuniIgrace();
        }
        private void popuniIgrace()
        {
            Ekipa e = cmbTim.SelectedItem as Ekipa;

            // With no team selected, the player list keeps whatever it held before.
            if (e != null)
            {
                var igraci = from i in rdc.Igracs
                             where i.IDEkipe == e.ID
                             select i;

                cmbIgrac.ItemsSource = igraci;
            }
        }
    }
}

/*
 * Window that adds goals to one match, using the data context and the match ID and minute text it
 * is given. When the minute is "mec nie poceo" all inputs are disabled; otherwise the team list
 * gets the home team, then the guest team. Choosing a team loads its players, and the Add button
 * inserts a Gol stamped with the current time and submits it at once.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;

namespace TreciKol
{
    /// <summary>
    /// Interaction logic for DodavanjeGolova.xaml
    /// </summary>
    public partial class DodavanjeGolova : Window
    {
        private FudbalDataContext rdc;
        private int idUtakmice;
        private bool mecJePoceo;

        public DodavanjeGolova(FudbalDataContext rdc, string idUtakmiceTekst, string minut)
        {
            InitializeComponent();
            this.rdc = rdc;

            // If parsing fails, idUtakmice stays 0 and the queries below return no teams.
            int.TryParse(idUtakmiceTekst, out idUtakmice);

            // Only this exact text disables input; "poluvreme", "kraj" or an empty string all
            // count as started.
            if (minut == "mec nije poceo")
                this.mecJePoceo = false;
            else this.mecJePoceo = true;

            popuniVrednosti();
        }
        private void popuniVrednosti()
        {
            if (mecJePoceo == false)
            {
                btnDodaj.IsEnabled = false;
                cmbIgrac.IsEnabled = false;
                cmbTim.IsEnabled = false;
            }
            else
            {
                var timovi = from u in rdc.Utakmicas
                             where idUtakmice == u.ID
                             join e in rdc.Ekipas on u.IDEkipeDomacina equals e.ID
                             select e;

                var timovi2 = from u in rdc.Utakmicas
                              where idUtakmice == u.ID
                              join e in rdc.Ekipas on u.IDEkipeGosta equals e.ID
                              select e;

                // The home query comes first, so index 0 selects the home team; that selection
                // raises SelectionChanged, which fills the player list.
                cmbTim.ItemsSource = timovi.Concat(timovi2);

                cmbTim.SelectedIndex = 0;
            }
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            Gol gol = new Gol();
            Igrac igrac = cmbIgrac.SelectedItem as Igrac;
            Ekipa ekipa = cmbTim.SelectedItem as Ekipa;
            if (igrac == null || ekipa == null)
            {
                MessageBox.Show("Izaberite tim i igraca");
                return;
            }

            gol.IDIgraca = igrac.ID;
            gol.IDUtakmice = idUtakmice;
            gol.IDEkipe = ekipa.ID;
            // The goal is stamped with the clock time, not the match minute; MainWindow counts
            // goals whose VremeGola is not later than now.
            gol.VremeGola = DateTime.Now;

            rdc.Gols.InsertOnSubmit(gol);
            // Each click writes one goal straight away and the window stays open for more.
            rdc.SubmitChanges();
        }

        private void cmbTim_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            popuniIgrace();
        }
        private void popuniIgrace()
        {
            Ekipa ekipa = cmbTim.SelectedItem as Ekipa;

            // With no team selected, the player list is left as it was.
            if (ekipa != null)
            {
                var igraci = from i in rdc.Igracs
                             where i.IDEkipe == ekipa.ID
                             select i;

                cmbIgrac.ItemsSource = igraci;
            }
        }
    }
}

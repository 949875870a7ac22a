using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Treci;
using RezultatiDataContext = Treci.FudbalDataContext;

namespace TreciKol
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private RezultatiDataContext rdc;
        private string idUtakmice, id;
        public MainWindow()
        {
            InitializeComponent();
            // This one context is handed to every goal form, so goals inserted there are tracked
            // by the same instance.
            rdc = new RezultatiDataContext();
            popuniTabelu();
        }

        /// <summary>
        /// One row per match; dodajGol reads its IDUtakmice and Minut.
        /// </summary>
        private void popuniTabelu()
        {
            lvLista.Items.Clear();
            var utakmice = from u in rdc.Utakmicas
                           join d in rdc.Ekipas on u.IDEkipeDomacina equals d.ID
                           join g in rdc.Ekipas on u.IDEkipeGosta equals g.ID
                           select new { u.ID, u.PocetakUtakmice, Domacin = d.Naziv, Gost = g.Naziv };
            foreach (var u in utakmice.ToList())
            {
                lvLista.Items.Add(new
                {
                    IDUtakmice = u.ID,
                    u.Domacin,
                    u.Gost,
                    Rezultat = kolikoGolovaDomacin(u.ID) + ":" + kolikoGolovaGost(u.ID),
                    Minut = kojeJeVreme(u.PocetakUtakmice, DateTime.Now)
                });
            }
        }

        private void btnOsvezi_Click(object sender, RoutedEventArgs e)
        {
            popuniTabelu();
        }
        private string kojeJeVreme(DateTime pocetak, DateTime trenutnoVreme)
        {
            string vrativreme = "";
            // The value is minutes, not seconds. Example: start 20:00, now 21:10 gives 70, shown
            // as "55'" after the 15 minute break is removed.
            double sekunde = trenutnoVreme.Subtract(pocetak).TotalMinutes; /*za postavljanje proteklog vremena u minutima*/

            // Branch order matters: 45 to 60 exclusive is the break, 60 to 105 is shifted back by
            // 15, and exactly 0 matches nothing and returns an empty string.
            if (sekunde < 0)
                vrativreme = "mec nije poceo";
            else if (sekunde > 45 && sekunde < 60)
                vrativreme = "poluvreme";
            else if (sekunde >= 60 && sekunde <= 105)
            {
                sekunde -= 15;
                vrativreme = ((int)sekunde).ToString() + "'";
            }
            else if (sekunde > 0 && sekunde <= 45)
                vrativreme = ((int)sekunde).ToString() + "'";

            else if (sekunde > 105)
                vrativreme = "kraj";



            return vrativreme;
        }
        private int kolikoGolovaDomacin(int Id)
        {
            // Id is the match; only this team's goals scored up to now are counted.
            var golovi = from u in rdc.Utakmicas
                         join gol in rdc.Gols on u.ID equals gol.IDUtakmice
                         where u.ID == Id && gol.IDEkipe == u.IDEkipeDomacina && gol.VremeGola <= DateTime.Now
                         select gol;

            return golovi.Count();
        }
        private int kolikoGolovaGost(int Id)
        {
            // Id is the match; only this team's goals scored up to now are counted.
            var golovi = from u in rdc.Utakmicas
                         join gol in rdc.Gols on u.ID equals gol.IDUtakmice
                         where u.ID == Id && gol.IDEkipe == u.IDEkipeGosta && gol.VremeGola <= DateTime.Now
                         select gol;

            return golovi.Count();
        }

        private void dodajGol(object sender, MouseButtonEventArgs e)
        {
            string idU = null, m = null;
            // SelectedValue follows the current path, so each column is read right after its path
            // is set, both from the same selected row.
            lvLista.SelectedValuePath = "IDUtakmice";
            idU = Convert.ToString(lvLista.SelectedValue);
            idU = idU.ToString();
            lvLista.SelectedValuePath = "Minut";
            m = Convert.ToString(lvLista.SelectedValue);
            m = m.ToString();

            // The minute text doubles as the started flag; the form disables input only for the
            // exact text "mec nije poceo".
            DodavanjeGolova dg = new DodavanjeGolova(rdc, idU, m);
            dg.Show();
        }
    }
}

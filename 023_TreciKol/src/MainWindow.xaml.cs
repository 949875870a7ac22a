using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Treci;

namespace TreciKol
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private FudbalDataContext rdc;
        private string idUtakmice, id;
        public MainWindow()
        {
            InitializeComponent();
            // This one context is handed to every goal form, so goals inserted there are tracked
            // by the same instance.
            rdc = new FudbalDataContext();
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
            // Example: start 20:00, now 21:10 gives 70 minutes, shown as "55'" after the 15 minute
            // break is removed.
            double minuti = trenutnoVreme.Subtract(pocetak).TotalMinutes; /*za postavljanje proteklog vremena u minutima*/

            // Branch order matters: 45 to 60 exclusive is the break, 60 to 105 is shifted back by
            // 15, and exactly 0 matches nothing and returns an empty string.
            if (minuti < 0)
                vrativreme = "mec nije poceo";
            else if (minuti > 45 && minuti < 60)
                vrativreme = "poluvreme";
            else if (minuti >= 60 && minuti <= 105)
            {
                minuti -= 15;
                vrativreme = ((int)minuti).ToString() + "'";
            }
            else if (minuti > 0 && minuti <= 45)
                vrativreme = ((int)minuti).ToString() + "'";

            else if (minuti > 105)
                vrativreme = "kraj";



            return vrativreme;
        }
        private int kolikoGolovaDomacin(int idUtakmice)
        {
            // idUtakmice is the match; only this team's goals scored up to now are counted.
            var golovi = from u in rdc.Utakmicas
                         join gol in rdc.Gols on u.ID equals gol.IDUtakmice
                         where u.ID == idUtakmice && gol.IDEkipe == u.IDEkipeDomacina && gol.VremeGola <= DateTime.Now
                         select gol;

            return golovi.Count();
        }
        private int kolikoGolovaGost(int idUtakmice)
        {
            // idUtakmice is the match; only this team's goals scored up to now are counted.
            var golovi = from u in rdc.Utakmicas
                         join gol in rdc.Gols on u.ID equals gol.IDUtakmice
                         where u.ID == idUtakmice && gol.IDEkipe == u.IDEkipeGosta && gol.VremeGola <= DateTime.Now
                         select gol;

            return golovi.Count();
        }

        private void dodajGol(object sender, MouseButtonEventArgs e)
        {
            string idU = null, minut = null;
            // SelectedValue follows the current path, so each column is read right after its path
            // is set, both from the same selected row.
            lvLista.SelectedValuePath = "IDUtakmice";
            idU = Convert.ToString(lvLista.SelectedValue);
            lvLista.SelectedValuePath = "Minut";
            minut = Convert.ToString(lvLista.SelectedValue);

            // The minute text doubles as the started flag; the form disables input only for the
            // exact text "mec nije poceo".
            DodavanjeGolova dodavanjeGolova = new DodavanjeGolova(rdc, idU, minut);
            dodavanjeGolova.Show();
        }
    }
}

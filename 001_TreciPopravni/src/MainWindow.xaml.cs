/*
 * Shows a list with one row per match: home and guest team names, the current score and a match
 * clock computed from the present time. The window builds one data context and fills the list when
 * it is constructed and on each refresh click.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;

namespace TreciPopravni
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private FudbalDataContext dc;

        public MainWindow()
        {
            InitializeComponent();
            dc = new FudbalDataContext();
            PopuniRezultate();
        }

        private string KojiJeRez(int idUtakmice,System.DateTime pocetakUtakmice,System.DateTime krajUtakmice,int idEkipe1,int idEkipe2)
        {
            // Counts this match's goals credited to the first team. The clock test depends only on
            // the match times, so before kickoff both counts are 0.
            int broj1 = (from gol in dc.Gols
                         where gol.IDUtakmice== idUtakmice && gol.IDEkipe==idEkipe1 && OdrediMinut(pocetakUtakmice,krajUtakmice)!= "Mec nije poceo"
                         select gol.VremeGola).Count();

            int broj2 = (from gol in dc.Gols
                         where gol.IDUtakmice == idUtakmice && gol.IDEkipe == idEkipe2 && OdrediMinut(pocetakUtakmice, krajUtakmice) != "Mec nije poceo"
                         select gol.VremeGola).Count();

            // For example, two home goals and one guest goal give "2:1".
            return broj1 + ":" + broj2;
        }

        /// <summary>
        /// Later checks rely on the earlier returns. Before the start it returns not started, after
        /// the end "kraj", from 45 to 60 minutes "poluvreme". Below that it returns the rounded
        /// minute, and beyond it the minute less the 15-minute break.
        /// </summary>
        private string OdrediMinut(System.DateTime pocetakUtakmice,System.DateTime krajUtakmice)
        {
            if (System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes < 0)
                return "Mec nije poceo";

            // Once the end time has passed, the match is over.
            if (System.DateTime.Now > krajUtakmice)
                return "kraj";

            if (System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes > 45 && System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes<60)
            {
                return "poluvreme";
            }
            
            if(System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes < 60)
            {
                // Convert.ToInt32 rounds rather than truncates, so 12.6 elapsed minutes show as
                // "13'".
                int minut = System.Convert.ToInt32(System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes);
                return minut + "'";
            }

            // 75 minutes after kickoff gives 75 - 15 = "60'".
            int minut2 = System.Convert.ToInt32(System.DateTime.Now.Subtract(pocetakUtakmice).TotalMinutes - 15);
            return minut2 + "'";
        }

        private void PopuniRezultate()
        {
            listaRezultata.Items.Clear();
            // Reads every match into memory first, so the per-match goal queries in the loop run
            // after this query's results are fully read.
            foreach (Utakmica u in dc.Utakmicas.ToList())
            {
                // Ekipa supplies the home team's name and Ekipa1 the guest's.
                listaRezultata.Items.Add(new
                {
                    Domacin = u.Ekipa.Naziv,
                    Gost = u.Ekipa1.Naziv,
                    Rezultat = KojiJeRez(u.ID, u.PocetakUtakmice, u.KrajUtakmice, u.IDEkipeDomacina, u.IDEkipeGosta),
                    Minut = OdrediMinut(u.PocetakUtakmice, u.KrajUtakmice)
                });
            }
        }

        /// <summary>
        /// Recomputes every score and clock against the current time using the same context.
        /// </summary>
        private void btnOsvezi_Click(object sender, RoutedEventArgs e)
        {
            PopuniRezultate();
        }

    }
}

/*
 * Lists every match with its two team names, the current score and the elapsed time, and rebuilds
 * the list when the refresh button is clicked. One FudbalDataContext is kept for the window's
 * lifetime and is passed, together with the list, to a goal-entry window opened on double-click.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data.Linq.Mapping;

namespace Treci
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // Must be created before PopuniListView, which queries through it.
            dc =  new FudbalDataContext();
            PopuniListView();
             // Selecting by IDUtakmice makes lvUtakmice.SelectedValue the match ID rather than the
             // whole row object.
             lvUtakmice.SelectedValuePath = "IDUtakmice";
            

        }

        /// <summary>
        /// Runs two COUNT queries on goals of this match, one for each team's ID, and returns
        /// "home:guest". For example, 2 home goals and 1 guest goal give "2:1". Goals with a null
        /// IDEkipe match neither team.
        /// </summary>
        private string OdrediRezultat(int idUtakmice, int idDomacina, int idGosta)
        {
            var brojDomacih = (from gols in dc.Gols 
                         where gols.IDUtakmice == idUtakmice && gols.IDEkipe == idDomacina
                         select gols).Count() ;
            var brojGostujucih = (from gols in dc.Gols
                                  where gols.IDUtakmice == idUtakmice && gols.IDEkipe == idGosta
                                  select gols).Count();
            return brojDomacih.ToString() + ":" + brojGostujucih.ToString();

        }

        /// <summary>
        /// With a kickoff at 20:00: at 19:55 the result is "mec nije poceo", at 20:30 it is "30",
        /// at 20:50 it is "poluvreme", and at 21:10 it is 70 − 15 = "55".
        /// </summary>
        private string OdrediVreme(DateTime sadasnjeVreme, DateTime vremePocetkaUtakmice)
        {
            string vreme = " ";
            // Fractional minutes; the branches below cut them to whole minutes with an int cast.
            double razlika = sadasnjeVreme.Subtract(vremePocetkaUtakmice).TotalMinutes;
            if (razlika <= 0)
            {
                vreme = "mec nije poceo";

            }
            else if (razlika < 60 && razlika >= 45)
            {
                vreme = "poluvreme";
            }
            else if (razlika > 60)
            {

                // Past 60 minutes, 15 is subtracted, so the 45–60 break shown as "poluvreme" is
                // not counted and minute 60 displays as 45.
                vreme = ((int)razlika - 15).ToString();

            }
            else if (razlika > 0 && razlika < 45)
            {
                 vreme = ((int)razlika).ToString();
            }
            return vreme ;

        }


        /// <summary>
        /// Shared with each goal-entry window, so entities it has loaded stay cached for the life
        /// of the window.
        /// </summary>
        private FudbalDataContext dc;

        /// <summary>
        /// One row per match: its ID, the two team names, the score and the match time.
        /// </summary>
        private void PopuniListView()
        {
            // Clearing first keeps a refresh from adding duplicate rows.
            lvUtakmice.Items.Clear();
            // Joins Ekipas twice, once for the home team and once for the guest. These are inner
            // joins, so a match with either team ID missing from Ekipas is left out.
            var utakmice = from u in dc.Utakmicas
                           join d in dc.Ekipas on u.IDEkipeDomacina equals d.ID
                           join g in dc.Ekipas on u.IDEkipeGosta equals g.ID
                           select new { u.ID, u.IDEkipeDomacina, u.IDEkipeGosta, u.PocetakUtakmice, Domacin = d.Naziv, Gost = g.Naziv };
            // Loads every match row first and then issues two count queries per match, so 5
            // matches take 1 + 10 queries.
            foreach (var u in utakmice.ToList())
            {
                // The IDUtakmice property is the one SelectedValuePath reads; the score and time
                // are fixed when the row is built and change only on the next refresh.
                lvUtakmice.Items.Add(new
                {
                    IDUtakmice = u.ID,
                    u.Domacin,
                    u.Gost,
                    Rezultat = OdrediRezultat(u.ID, u.IDEkipeDomacina, u.IDEkipeGosta),
                    Vreme = OdrediVreme(DateTime.Now, u.PocetakUtakmice)
                });
            }
        }

       /// <summary>
       /// Rebuilds every row, which re-counts goals and re-reads DateTime.Now.
       /// </summary>
       private void btnOsvezi_Click(object sender, RoutedEventArgs e)
       {
           PopuniListView();
       }


        private void lvUtakmice_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
           
            // Each double-click opens a new window that receives the shared context and the list
            // itself. Show is not modal, so several of these windows can be open at once.
            UnosNovogPogotkaWindow unosNovogPogotkaWindow = new UnosNovogPogotkaWindow(dc, lvUtakmice)
            { Title = "Unos novog pogotka" };
            unosNovogPogotkaWindow.Show();
            


        }

       

    }
}

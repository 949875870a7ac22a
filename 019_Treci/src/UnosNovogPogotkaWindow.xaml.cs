/*
 * Records a goal for one match. The constructor takes the match id from the caller's list
 * selection and offers only that match's two teams. Choosing a team fills the player box with that
 * team's players. The add button then inserts a Gol row and submits it through the same data
 * context the caller passed in.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Treci
{
    /// <summary>
    /// Unos gola za utakmicu izabranu u listi glavnog prozora.
    /// </summary>
    public partial class UnosNovogPogotkaWindow : Window
    {
        /// <summary>
        /// This is the caller's context, and inserted goals are submitted through it.
        /// </summary>
        private FudbalDataContext dc;
        private int idUtakmice;

        public UnosNovogPogotkaWindow(FudbalDataContext dc, ListView listView)
        {
            InitializeComponent();
            this.dc = dc;
            // With no row selected the id stays 0, which matches no match.
            idUtakmice = Convert.ToInt32(listView.SelectedValue);
            // Joins the selected match to Ekipas and keeps only its home and guest teams, so only
            // those two can score.
            cmbEkipa.ItemsSource = (from u in dc.Utakmicas
                                    where u.ID == idUtakmice
                                    from e in dc.Ekipas
                                    where e.ID == u.IDEkipeDomacina || e.ID == u.IDEkipeGosta
                                    select e).ToList();
        }

        private void cmbEkipa_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Ekipa ekipa = cmbEkipa.SelectedItem as Ekipa;
            if (ekipa != null)
                cmbIgrac.ItemsSource = (from i in dc.Igracs
                                        where i.IDEkipe == ekipa.ID
                                        select i).ToList();
        }

        private void btnDodaj_Click(object sender, RoutedEventArgs e)
        {
            Ekipa ekipa = cmbEkipa.SelectedItem as Ekipa;
            Igrac igrac = cmbIgrac.SelectedItem as Igrac;
            // Both boxes need a selection; otherwise the click does nothing.
            if (ekipa == null || igrac == null)
                return;
            // The goal time is the moment of the click, not an entered value.
            dc.Gols.InsertOnSubmit(new Gol { IDUtakmice = idUtakmice, IDEkipe = ekipa.ID, IDIgraca = igrac.ID, VremeGola = DateTime.Now });
            dc.SubmitChanges();
        }
    }
}

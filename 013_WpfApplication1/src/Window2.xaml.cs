using System;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;

namespace WpfApplication1 {
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Window {
        FudbalDataContext data;
        public Window2() {
            InitializeComponent();
            data = new FudbalDataContext();
            pokreni();
        }

        private void pokreni() {
            // Holds one value per match, in the order of the match id.
            var vreme = new System.Collections.Generic.List<double>();
            var now = DateTime.Now;
            int i = 0;
            var utakmice =
                from ut in data.Utakmicas
                orderby ut.ID
                select ut;
            foreach (var utakmica in utakmice) {
                // Minutes since kickoff, e.g. a start 100 minutes ago gives 100.
                vreme.Add(now.Subtract(utakmica.PocetakUtakmice).TotalMinutes);
            }

            var rezultati =
                from s in data.Utakmicas
                join e in data.Ekipas on
                    s.IDEkipeDomacina equals e.ID
                join el in data.Ekipas on s.IDEkipeGosta equals el.ID
                orderby s.ID
                select new { Domacin = e.Naziv, Gost = el.Naziv, Rezultat = s.Gols.Count(g => g.IDEkipe == e.ID) + ":" + s.Gols.Count(g => g.IDEkipe == el.ID) };
            // Both queries return the matches in the order of their id, and every match has both
            // teams, so element i of vreme belongs to the i-th row here.
            foreach (var rezultat in rezultati) {
                if (vreme[i++] > 90) lvUtakmice.Items.Add(rezultat);
            }
        }
    }
}

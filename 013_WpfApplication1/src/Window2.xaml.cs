using System;
using System.Data.Linq;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;
using DataClassesDataContext = Treci.FudbalDataContext;

namespace WpfApplication1 {
    /// <summary>
    /// Interaction logic for Window2.xaml
    /// </summary>
    public partial class Window2 : Window {
        DataClassesDataContext data;
        public Window2() {
            InitializeComponent();
            data = new DataClassesDataContext();
            pokreni();
        }

        private void pokreni() {
            // Holds one value per match, in the order of the match id.
            var vreme = new System.Collections.Generic.List<double>();
            var now = DateTime.Now;
            int i = 0;
            var brFoci =
                from ut in data.Utakmicas
                orderby ut.ID
                select ut;
            foreach (var up in brFoci) {
                // Minutes since kickoff, e.g. a start 100 minutes ago gives 100.
                vreme.Add(now.Subtract(up.PocetakUtakmice).TotalMinutes);
            }

            var brFolji =
                from s in data.Utakmicas
                join e in data.Ekipas on
                    s.IDEkipeDomacina equals e.ID
                join el in data.Ekipas on s.IDEkipeGosta equals el.ID
                orderby s.ID
                select new { Domacin = e.Naziv, Gost = el.Naziv, Rezultat = s.Gols.Count(g => g.IDEkipe == e.ID) + ":" + s.Gols.Count(g => g.IDEkipe == el.ID) };
            i = 0;
            // Both queries return the matches in the order of their id, and every match has both
            // teams, so element i of vreme belongs to the i-th row here.
            foreach (var a in brFolji) {
                if (vreme[i++] > 90) listView1.Items.Add(a);
            }
        }
    }
}

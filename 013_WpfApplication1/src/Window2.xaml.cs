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
            // Holds one value per match, so more than 100 matches throws IndexOutOfRangeException.
            double[] vreme = new double[100];
            var now = DateTime.Now;
            int i = 0;
            var brFoci =
                from ut in data.Utakmicas
                select ut;
            foreach (var up in brFoci) {
                // Minutes since kickoff, e.g. a start 100 minutes ago gives 100.
                vreme[i++] = (now.Subtract(up.PocetakUtakmice).TotalMinutes);
            }

            var brFolji =
                from s in data.Utakmicas
                join e in data.Ekipas on
                    s.IDEkipeDomacina equals e.ID
                join el in data.Ekipas on s.IDEkipeGosta equals el.ID
                select new { Domacin = e.Naziv, Gost = el.Naziv, Rezultat = s.Gols.Count(g => g.IDEkipe == e.ID) + ":" + s.Gols.Count(g => g.IDEkipe == el.ID) };
            i = 0;
            // Element i of vreme must belong to the i-th row here, so both queries must return
            // matches in the same order and number.
            foreach (var a in brFolji) {
                if (vreme[i++] > 90) listView1.Items.Add(a);
            }
        }
    }
}

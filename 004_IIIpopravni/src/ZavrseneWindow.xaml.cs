using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;
using RezultatiDataContext = Treci.FudbalDataContext;

namespace III_popravni
{
    public partial class ZavrseneWindow : Window
    {
        RezultatiDataContext dc;
        public ZavrseneWindow()
        {
            InitializeComponent();
        }
        public ZavrseneWindow(RezultatiDataContext dc)
        {
            InitializeComponent();
            this.dc = dc;
            Listaj();
        }

        private void Listaj()
        {
            // Read once so every match in the loop is timed against the same instant.
            DateTime trenutnoVreme = System.DateTime.Now;
            var qupit = from u in dc.Utakmicas
                        join ed in dc.Ekipas on u.IDEkipeDomacina equals ed.ID
                        join eg in dc.Ekipas on u.IDEkipeGosta equals eg.ID
                        select new
                        {
                            u.ID,
                            u.IDEkipeDomacina,
                            u.IDEkipeGosta,
                            Domacin = ed.Naziv,
                            Gost = eg.Naziv,
                            u.PocetakUtakmice,
                            u.KrajUtakmice,
                            minut = (trenutnoVreme.Subtract(u.PocetakUtakmice)).TotalMinutes
                        };
            string status;
            double minut;
            foreach(var x in qupit)
            {
                if(x.minut < 0)
                {
                    status = "Nije pocela";
                }
                else if(x.minut < 60 && x.minut > 45)
                {
                     status = "poluvreme";
                }
                else if (x.minut >= 60)
                {
                    // 105 elapsed minutes is 90 played plus the break; exactly 105 still shows as
                    // playing.
                    if (x.minut > 105)
                        status = "Utakmica je zavrsena!";
                    else
                    {
                        // Subtracts the break, e.g. 75 elapsed minutes shows as minute 60.
                        minut = x.minut -15;
                        status = "Igra se " + minut + ". minut";
                    }
                }
                else
                {
                    minut = x.minut;
                    status = "Igra se " + minut + ". minut";
                }
                // Only finished matches are listed, as anonymous objects holding the two team
                // names.
                if(status == "Utakmica je zavrsena!")
                {
                    var utakmica = new { domacin = x.Domacin, gost = x.Gost };
                    lstvZavrsene.Items.Add(utakmica);
                }
            }
        }
    }
}

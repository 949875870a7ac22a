/*
 * Lists finished matches in a WPF window from a FudbalDataContext passed in by the caller. Listaj
 * joins each match to its two teams, works out the minutes elapsed since kickoff, turns that into
 * a status text, and adds only finished matches to lstvZavrsene.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Treci;

namespace III_popravni
{
    public partial class ZavrseneWindow : Window
    {
        FudbalDataContext dc;
        public ZavrseneWindow()
        {
            // This constructor leaves dc unset and never calls Listaj, so the list stays empty.
            InitializeComponent();
        }
        public ZavrseneWindow(FudbalDataContext dc)
        {
            InitializeComponent();
            this.dc = dc;
            Listaj();
        }

        private void Listaj()
        {
            // The time is read once, so every match is measured against the same instant.
            DateTime trenutnoVreme = System.DateTime.Now;
            // Ekipas is joined twice, once per key column, to fetch both team names.
            var upit = from u in dc.Utakmicas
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
            // The status depends only on elapsed minutes; KrajUtakmice is selected but never
            // consulted.
            string status;
            double minut;
            foreach(var utakmica in upit)
            {
                if(utakmica.minut < 0)
                {
                    status = "Nije pocela";
                }
                else if(utakmica.minut < 60 && utakmica.minut > 45)
                {
                     status = "poluvreme";
                }
                else if (utakmica.minut >= 60)
                {
                    // The range from 60 to 105 minutes is treated as playing time after a
                    // 15-minute break. For example, 80 elapsed minutes shows as minute 65, and 110
                    // counts as finished.
                    if (utakmica.minut > 105)
                        status = "Utakmica je zavrsena!";
                    else
                    {
                        minut = utakmica.minut -15;
                        status = "Igra se " + minut + ". minut";
                    }
                }
                else
                {
                    status = "Igra se " + utakmica.minut + ". minut";
                }
                // Only matches that reached the finished status are listed, as anonymous objects
                // holding the two team names.
                if(status == "Utakmica je zavrsena!")
                {
                    lstvZavrsene.Items.Add(new { domacin = utakmica.Domacin, gost = utakmica.Gost });
                }
            }
        }
    }
}

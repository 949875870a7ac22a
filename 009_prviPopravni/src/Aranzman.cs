using System.Collections.Generic;

namespace prviPopravni
{
    /// <summary>
    /// A package is a chain of tickets plus paid nights; its discount sums the ticket discounts
    /// and, if last minute, 30% of the nights.
    /// </summary>
    public class Aranzman : IPopust
    {
        string pocetnaDestinacija;
        string krajnjaDestinacija;
        bool lastMinute;
        int brojNocenja;
        double cenaNocenja;
        protected List<Karta> karte;

        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
        }

        public Aranzman(string poc, string kraj, int brn, double cena, bool lm)
        {
            pocetnaDestinacija = poc;
            krajnjaDestinacija = kraj;
            lastMinute = lm;
            brojNocenja = brn;
            cenaNocenja = cena;

        }
        /// <summary>
        /// An empty list throws ArgumentOutOfRangeException before any check. Only the first
        /// ticket's start and the last ticket's end are compared, so gaps between tickets pass. The
        /// list is kept by reference, not copied.
        /// </summary>
        public void DodajKartu(List<Karta> karta)
        {
            if (karta[0].PocetnaDestinacija != pocetnaDestinacija) throw new GreskaAranzmana(karta[0],"Pocetne destinacije se ne slazu");
            if (karta[karta.Count-1].KrajnjaDestinacija != krajnjaDestinacija) throw new GreskaAranzmana(karta[karta.Count-1], "Krajnje destinacije se ne slazu");

            karte = karta;
        }

        /// <summary>
        /// This throws NullReferenceException if DodajKartu never succeeded. For example, 30 + 420
        /// in tickets plus 3 nights at 20 gives 510.
        /// </summary>
        public double CenaAranzmana
        {
            get
            {
                double cena = 0;
                foreach (Karta k in karte)
                    cena += k.dajCenuKarte();
                return cena + cenaNocenja * brojNocenja;
            }
        }
        public double Popust
        {
            get
            {
                double popust=0;
                
                foreach (Karta k in karte)
                {
                    // Bus tickets do not implement IPopust and add nothing.
                    IPopust i = k as IPopust;
                    if (i != null)
                    popust += i.Popust;
                }
                if (lastMinute)
                    return popust + cenaNocenja * brojNocenja * 0.3;
                return popust;
            }
        }
        public override string ToString()
        {
            string s = "Aranzman: " + pocetnaDestinacija + " - " + krajnjaDestinacija + "\n";
            foreach (Karta k in karte)
                s += k.ToString() + "\n";
            return s;
        }
    }
}

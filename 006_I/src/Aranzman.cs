/*
 * Models one travel package: lodging cost plus a list of tickets, with price and discount
 * recomputed on each read. CenaAranzmana adds nights times nightly price to every ticket's
 * dajCenuKarte. Vrednost adds each ticket's own IPopust discount, plus 30% of lodging when
 * lastMinute is set.
 */
using System;
using System.Collections.Generic;

namespace I
{
    public class Aranzman: IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        private bool lastMinute;
        private int brojNocenja;
        private double cenaNocenja;
        protected List<Karta> karte;
        

        public string PocetnaDestinacija { get { return pocetnaDestinacija; } }
        public string KrajnjaDestinacija { get { return krajnjaDestinacija; } }

        public Aranzman(string pocetnaDestinacija,string krajnjaDestinacija,int brojNocenja,double cenaNocenja,bool lastMinute)
        {
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDestinacija;
            this.lastMinute = lastMinute;
            this.brojNocenja = brojNocenja;
            this.cenaNocenja = cenaNocenja;
            karte = new List<Karta>();

        }
        public void dodajKarte(List<Karta> karte)
        {
            // Only the first ticket's start is compared with the package start, and later tickets
            // are not checked against each other. An empty list throws from the indexer before the
            // check runs.
            if(!pocetnaDestinacija.Equals(karte[0].PocetnaDestinacija))
                throw new GreskaAranzmana(karte[0],"Nije ista destinacija!");
            
            // The new list replaces the old one instead of being appended. The caller's list
            // object is kept as is, so later changes to it show up in the totals.
            this.karte = karte;
        }
        public double CenaAranzmana
        {
            get
            {
                double suma = 0;
                suma += cenaNocenja * brojNocenja;
                foreach(Karta k in karte)
                {
                    suma += k.dajCenuKarte();
                }
                return suma;
            }
        }

        public override string ToString()
        {
            string str = "";
            str += "Aranzman: " + pocetnaDestinacija + "-" + krajnjaDestinacija;
            foreach (Karta k in karte)
            {
                str = str + k.ToString();
            }
            return str;
        }

        public double Vrednost
        {
            get
            {
                double popust = 0;
                foreach(Karta k in karte)
                {
                    if (k is IPopust)
                        popust += (k as IPopust).Vrednost;
                }
                // Example: 5 nights at 20 with lastMinute set adds 100 * 0.3 = 30.
                if (lastMinute) popust += (cenaNocenja * brojNocenja) * 0.3;
                return popust;
            }
        }
    }
}

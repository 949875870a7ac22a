/*
 * Models one package of tickets plus overnight stays between two places. DodajKartu stores a
 * ticket list after checking its endpoints, and CenaAranzmana, Popust and ToString all iterate
 * that stored list, so DodajKartu must run first or they throw NullReferenceException. The price
 * is ticket prices plus nights times nightly rate. The discount sums the discounts of tickets that
 * implement IPopust, plus 30% of the lodging cost when the package is last-minute.
 */
using System.Collections.Generic;

namespace prviPopravni
{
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

        public Aranzman(string poc, string kraj, int brojNocenja, double cenaNocenja, bool lastMinute)
        {
            pocetnaDestinacija = poc;
            krajnjaDestinacija = kraj;
            this.lastMinute = lastMinute;
            this.brojNocenja = brojNocenja;
            this.cenaNocenja = cenaNocenja;

        }
        public void DodajKartu(List<Karta> listaKarata)
        {
            // Only the first ticket's start and the last ticket's end are compared, so links
            // between intermediate tickets go unchecked; an empty list throws
            // ArgumentOutOfRangeException here.
            if (listaKarata[0].PocetnaDestinacija != pocetnaDestinacija) throw new GreskaAranzmana(listaKarata[0],"Pocetne destinacije se ne slazu");
            if (listaKarata[listaKarata.Count-1].KrajnjaDestinacija != krajnjaDestinacija) throw new GreskaAranzmana(listaKarata[listaKarata.Count-1], "Krajnje destinacije se ne slazu");

            // Keeps the caller's list reference, so later changes to that list affect price,
            // discount and text.
            karte = listaKarata;
        }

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
                    // Tickets that do not implement IPopust, such as AutobuskaKarta, add nothing
                    // to the discount.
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

/*
 * Models a travel package: a start and end destination, a number of nights at a per-night price,
 * and the tickets accepted through dodajKarte. The package price adds the cost of the nights to
 * each ticket's dajCenuKarte. Its discount adds the Popust of each ticket that implements IPopust,
 * plus a last-minute share of the night price. Ticket problems are raised as GreskaAranzmana,
 * caught inside dodajKarte and printed rather than passed to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrviKolokvijum
{
    
    public class GreskaAranzmana : Exception
    {
        /// <summary>
        /// The ticket that failed a check; ToString reads it, so it must not be null.
        /// </summary>
        protected Karta karta;

        public GreskaAranzmana(Karta karta, string message) : base(message)
        {
            this.karta = karta;
        }
        public override string ToString()
        {
            return karta.ToString() + "-" + Message;
        }
    }

    public class Aranzman : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        private bool lastMinute;
        private int brojNocenja;
        private double cenaNocenja;
        private List<Karta> karte;

        public string PocetnaDestinacija
        {
            get
            {
                return pocetnaDestinacija;
            }
        }
        public string KrajnjaDestinacija
        {
            get
            {
                return krajnjaDestinacija;
            }
        }

        public Aranzman(string pocetna, string krajnja, bool lastMinute, int brojNocenja, double cenaNocenja)
        {
            pocetnaDestinacija = pocetna;
            krajnjaDestinacija = krajnja;
            this.lastMinute = lastMinute;
            this.brojNocenja = brojNocenja;
            this.cenaNocenja = cenaNocenja;
            karte = new List<Karta>();
        }

        //dodavanje karata u listu karata
        public void dodajKarte(List<Karta> listaKarata)
        {
            // First and Last throw InvalidOperationException on an empty list. Both checks below
            // test these two tickets, not the current one, so each outcome repeats for every
            // ticket.
            Karta prva = listaKarata.First();
            Karta poslednja = listaKarata.Last();
            foreach (Karta karta in listaKarata)
            {
                try
                {
                    // A ticket is stored only when the first ticket starts where the package
                    // starts; otherwise the ticket is printed and skipped.
                    if (prva.PocetnaDestinacija.Equals(PocetnaDestinacija)) 
                    {
                        karte.Add(karta);
                    }
                    else {
                        throw new GreskaAranzmana(karta, "Pocetna destinacija nije ista!");
                    }

                }
                catch (GreskaAranzmana ex) {
                    Console.WriteLine(ex.ToString());
                }

                try
                {
                    // A mismatched end is only printed; the ticket stays stored if the first check
                    // passed.
                    if (!poslednja.KrajnjaDestinacija.Equals(KrajnjaDestinacija))
                    {
                        throw new GreskaAranzmana(karta, "Krajnja destinacija nije ista!");
                    }
                }
                catch (GreskaAranzmana ex) {
                    Console.WriteLine(ex.ToString());
                }
            

            }
        }

        public double CenaAranzmana
        {
            get
            {
                // For ar1 in Main: 3 nights × 20 = 60, plus bus 0.2 × 150 = 30, plus plane 320 × 1
                // + 100 baggage = 420, giving 510.
                double cena = cenaNocenja*brojNocenja;
                foreach (Karta k in karte) {
                    cena = cena + k.dajCenuKarte();
                }
                return cena;
            }
        }
        public double Popust
        {
            get
            {
                double popust = 0;
                foreach (Karta k in karte) {
                    if (k is IPopust)
                        popust += ((IPopust)k).Popust;
                }
                double popustZaLastMinute = 0; 
                // The last-minute share is 70% of a single night's price, not of all nights; for
                // ar2 that is 0.7 × 20 = 14.
                if (lastMinute)
                    popustZaLastMinute = 0.7 * cenaNocenja;
                popust = popust + popustZaLastMinute; //ovo sabiramo na kraju bez obzira da li je lastMinute true ili false, jer ak je false ce to biti 0
                return popust;
            }
        }

        public override string ToString()
        {
            String rez = "Aranzman:" + PocetnaDestinacija + "-" + KrajnjaDestinacija + "\n";
            foreach (Karta k in karte){
                rez = rez + k.ToString() + "\n";
            }
            return rez;
        }

    }
}

/*
 * Models a travel package between two destinations whose price is the nights' cost plus the price
 * of each accepted ticket. dodajKarte accepts a ticket list only when its first ticket starts at
 * the package's start and its last ticket ends at its end. Popust reads the price at the moment it
 * is assigned, so assign it after adding tickets. ToString shows the route followed by each
 * ticket's ID and route.
 */
using System.Collections.Generic;
using System.Linq;

namespace ConsoleApplication1
{
    public class Aranzman : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        private bool lastMinute;
        private int brojNocenja;
        private double cenaNocenja;
        private double popust;
        /// <summary>
        /// Starts empty, so until dodajKarte accepts a list the price is nights times the nightly
        /// price.
        /// </summary>
        protected List<Karta> listaKarata = new List<Karta>();

        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
            set { pocetnaDestinacija = value; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
            set { krajnjaDestinacija = value; }
        }

        public Aranzman(string poc, string kraj, int noci, double cenanoc, bool last)
        {
            this.pocetnaDestinacija = poc;
            this.krajnjaDestinacija = kraj;
            this.lastMinute = last;
            this.cenaNocenja = cenanoc;
            this.brojNocenja = noci;
        }

        public void dodajKarte(List<Karta> karte)
        {
            // First() throws InvalidOperationException on an empty list. Only the first ticket's
            // start and the last ticket's end are compared. A list that fails either check is
            // dropped without an error. Repeated calls append, so tickets accumulate.
            Karta prva = karte.First();
            Karta poslednja;
            if (prva.PocetnaDestinacija == pocetnaDestinacija)
            {
                poslednja = karte.Last();
                if (poslednja.KrajnjaDestinacija == krajnjaDestinacija)
                {

                    foreach (Karta k in karte)
                    {
                        listaKarata.Add(k);


                    }
                }
            }
        }

        public double Popust
        {
            get { return popust; }
            set
            {
                // The assigned value is discarded. A last-minute package stores 30 percent of its
                // current price: 5 nights at 20 with no tickets gives 100, so the discount is 30.
                // Otherwise Popust stays 0.
                if (lastMinute == true)
                {
                    popust = CenaAranzmana*0.3;
                }
            }


        }

        public double CenaAranzmana
        {
            get
            {
                double suma = 0;
                foreach (Karta k in listaKarata)
                {
                    // Each ticket is matched against the three known subtypes, and only a match
                    // adds its dajCenuKarte price.
                    AutobuskaKarta autobuska = k as AutobuskaKarta;
                    Voznakarta vozna = k as Voznakarta;
                    AvionskaKarta avionska = k as AvionskaKarta;
                    if (autobuska != null) suma = suma + autobuska.dajCenuKarte();
                    if (vozna != null) suma = suma + vozna.dajCenuKarte();
                    if (avionska != null) suma = suma + avionska.dajCenuKarte();
                }
                // 3 nights at 20 plus bus tickets of 0.2 x 150 = 30 and 1.0 x 320 = 320 gives 60 +
                // 350 = 410.
                return brojNocenja*cenaNocenja + suma;
            }

        }

        public override string ToString()
        {
            string ispis = "";
            if (listaKarata != null)
            {
                foreach (Karta karta in listaKarata)
                {
                    if (karta != null)
                    {
                        ispis = ispis + " " + karta.ID + " " + karta.PocetnaDestinacija + "-" + karta.KrajnjaDestinacija;
                    }
                }
            }
            return "Aranzman: " + pocetnaDestinacija + "-" + krajnjaDestinacija + ispis;
        }

    }
}

using System.Collections.Generic;
using System.Linq;

namespace ConsoleApplication1
{
    public class Aranzman : IPopust
    {
        private string pocetnadestinacija;
        private string krajnjaDestinacija;
        private bool lastminute;
        private int brojNocenja;
        private double cenaNocenja;
        private double popust;
        protected List<Karta> listaKarata = new List<Karta>();

        public string Pocetnadestinacija
        {
            get { return pocetnadestinacija; }
            set { pocetnadestinacija = value; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
            set { krajnjaDestinacija = value; }
        }

        public Aranzman(string poc, string kraj, int noci, double cenanoc, bool last)
        {
            this.pocetnadestinacija = poc;
            this.krajnjaDestinacija = kraj;
            this.lastminute = last;
            this.cenaNocenja = cenanoc;
            this.brojNocenja = noci;
        }

        /// <summary>
        /// Appends the tickets only when the first starts at the package start and the last ends at
        /// the package end.
        /// </summary>
        public void dodajkartu(List<Karta> karte)
        {
            Karta k1 = karte.First();
            Karta k2;
            if (k1.PocetnaDestinacija == pocetnadestinacija)
            {
                k2 = karte.Last();
                if (k2.KrajnjaDestinacija == krajnjaDestinacija)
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
                if (lastminute == true)
                {
                    popust = CenaAranzmana*0.3;
                }
            }


        }

        public double CenaAranzmana
        {
            get
            {
                // Each ticket matches at most one of the three types, so it is counted once. Other
                // Karta subclasses add nothing.
                double suma = 0;
                foreach (Karta k in listaKarata)
                {
                    AutobuskaKarta A1 = k as AutobuskaKarta;
                    Voznakarta V1 = k as Voznakarta;
                    AvionskaKarta Av1 = k as AvionskaKarta;
                    if (A1 != null) suma = suma + A1.dajCenuKarte();
                    if (V1 != null) suma = suma + V1.dajCenuKarte();
                    if (Av1 != null) suma = suma + Av1.dajCenuKarte();
                }
                // Nights times price per night plus the ticket sum, for example 3 * 20 + 30 = 90.
                return brojNocenja*cenaNocenja + suma;
            }

        }

        public override string ToString()
        {
            string a = "";
            if (listaKarata != null)
            {
                foreach (Karta karta in listaKarata)
                {
                    if (karta != null)
                    {
                        a = a + " " + karta.ID + " " + karta.PocetnaDestinacija + "-" + karta.KrajnjaDestinacija;
                    }
                }
            }
            return "Aranzman: " + pocetnadestinacija + "-" + krajnjaDestinacija + a;
        }

    }
}

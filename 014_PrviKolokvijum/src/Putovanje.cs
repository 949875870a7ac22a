/*
 * Models a whole trip built from packages. dodajAranzmane checks the package list against the
 * trip's start and, when it passes, stores every package. Price and discount are plain sums of
 * each stored package's CenaAranzmana and Popust. Unlike ticket errors inside a package, a failed
 * check here escapes to the caller as GreskaPutovanja.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PrviKolokvijum
{
    public class GreskaPutovanja : Exception
    {
        /// <summary>
        /// The package reported on failure; ToString appends the message straight after its text,
        /// with no separator.
        /// </summary>
        protected Aranzman aranzman;

        public GreskaPutovanja(Aranzman aranzman, string message) : base(message)
        {
            this.aranzman = aranzman;
        }
        public override string ToString()
        {
            return aranzman.ToString() + Message;
        }

    }

    public class Putovanje : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        protected List<Aranzman> aranzmani;

        public Putovanje(string pocetna, string krajnja)
        {
            pocetnaDestinacija = pocetna;
            krajnjaDestinacija = krajnja;
            aranzmani = new List<Aranzman>();
        }

        public void dodajAranzmane(List<Aranzman> listaAranzmana)
        {
            // An empty list makes First and Last throw InvalidOperationException.
            Aranzman prvi = listaAranzmana.First();
            Aranzman poslednji = listaAranzmana.Last();
            
            foreach (Aranzman aranzman in listaAranzmana)
            {
                try
                {
                    // Only the first package's start is tested, so the result is the same on every
                    // pass; a mismatch throws on the very first pass, before anything is stored.
                    if (!prvi.PocetnaDestinacija.Equals(pocetnaDestinacija))
                    {
                        throw new GreskaPutovanja(aranzman, "Pocetna destinacija nije ista!");
                    }

                }
                catch (GreskaAranzmana ex)
                {
                    throw new GreskaPutovanja(aranzman, "Pocetna destinacija nije ista!");
                }

                try
                {
                    // krajnjaDestinacija is used only by ToString, never in these checks.
                    if (!poslednji.KrajnjaDestinacija.Equals(pocetnaDestinacija))
                    {
                        throw new GreskaPutovanja(aranzman,"Krajnja destinacija nije ista!");
                    }
                }
                catch (GreskaAranzmana ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                // A failed check throws out of this method, so this add runs only for a list that
                // passed both checks.
                aranzmani.Add(aranzman);

            }
        }

        public double CenaPutovanja
        {
            get
            {
                double cena = 0;
                foreach (Aranzman a in aranzmani)
                {
                    cena = cena + a.CenaAranzmana;
                }
                return cena;
            }
        }
        public double Popust
        {
            get
            {
                double popust = 0;
                foreach (Aranzman a in aranzmani) {
                    // With Main's data this totals 210 (ar1's plane) + 14 (ar2's nights) + 49.95
                    // (ar3's train) = 273.95.
                    popust = popust + a.Popust;
                }
                return popust;
            }
        }

        public override string ToString()
        {
            String rez = "Putovanje:" + pocetnaDestinacija + "->" + krajnjaDestinacija + "\n";
            foreach (Aranzman a in aranzmani) {
                rez = rez + a.ToString();
            }
            return rez;
        }
    }
}

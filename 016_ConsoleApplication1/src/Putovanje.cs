/*
 * Models a trip from a start to an end that is made of packages. dodajAranzmane adopts a package
 * list only when its first package starts at the trip's start and its last package ends at the
 * trip's end. Popust sums the discounts the packages currently hold, so set those first. ToString
 * prints the route followed by each package's own text.
 */
using System.Collections.Generic;
using System.Linq;

namespace ConsoleApplication1
{
    public class Putovanje : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        /// <summary>
        /// Starts empty and is replaced as a whole, never appended to, by dodajAranzmane.
        /// </summary>
        protected List<Aranzman> aranzmani = new List<Aranzman>();
        private double popust;
        

        public Putovanje(string poc, string kraj)
        {
            this.krajnjaDestinacija = kraj;
            this.pocetnaDestinacija = poc;

        }
        public double Popust
        {
            get
            {
                return popust;
            }
            set
            {
                // The assigned value is ignored and each package's stored discount is summed
                // instead: discounts of 30 and 0 give 30.
                double p = 0;
                foreach (Aranzman a in aranzmani)
                {
                    p = p + a.Popust;
                }
                popust = p;
            }
        }
        public void dodajAranzmane(List<Aranzman> listaAranzmana)
        {
            // An empty list, a null first or last entry, or a route mismatch leaves the current
            // packages unchanged, with no error.
            if (listaAranzmana.Count != 0)
            {
                Aranzman prvi;
                Aranzman poslednji;
                prvi = listaAranzmana.First();
                if (prvi != null)
                {
                    if (prvi.PocetnaDestinacija == pocetnaDestinacija)
                    {
                        poslednji = listaAranzmana.Last();
                        if (poslednji != null)
                        {
                            if (poslednji.KrajnjaDestinacija == krajnjaDestinacija)
                            {
                                // The caller's list object itself is stored, so later changes the
                                // caller makes to it appear in this trip.
                                aranzmani = listaAranzmana;
                            }


                        }
                    }
                }
            }

        }
        public double CenaPutovanja
        {
            set
            {
                double p = 0;
                foreach (Aranzman a in aranzmani)
                {
                    p = p + a.CenaAranzmana;
                }

            }

        }
        public override string ToString()
        {
            string s = "";
            // With no packages, only the trip's own route is printed.
            if (aranzmani.Count != 0)
            {
                foreach (Aranzman a in aranzmani)
                {
                    s = s + " " + a.ToString();
                }
            }
            return "putovanje: " + pocetnaDestinacija + "->" + krajnjaDestinacija + s;
        }
    }
}

using System.Collections.Generic;
using System.Linq;

namespace ConsoleApplication1
{
    public class Putovanje : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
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
                double p = 0;
                foreach (Aranzman a in aranzmani)
                {
                    p = p + a.Popust;
                }
                popust = p;
            }
        }
        /// <summary>
        /// Replaces the package list only when it is non-empty, its first package starts at the
        /// trip's start and its last ends at the trip's end.
        /// </summary>
        public void dodajaranzmane(List<Aranzman> ar)
        {
            if (ar.Count != 0)
            {
                Aranzman a1;
                Aranzman a2;
                a1 = ar.First();
                if (a1 != null)
                {
                    if (a1.Pocetnadestinacija == pocetnaDestinacija)
                    {
                        a2 = ar.Last();
                        if (a2 != null)
                        {
                            if (a2.KrajnjaDestinacija == krajnjaDestinacija)
                            {
                                aranzmani = ar;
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
        /// <summary>
        /// Appends each package's text after the trip route. With no packages, only the route is
        /// shown.
        /// </summary>
        public override string ToString()
        {
            string s = "";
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

using System.Collections.Generic;
using System.Linq;

namespace Prvi
{
    /// <summary>
    /// A trip is a chain of packages, and its price and discount are sums over those packages.
    /// </summary>
    class Putovanje : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        protected List<Aranzman> aranzmani;

        public Putovanje(string pocetnaDestinacija, string krajnjaDestinacija)
        {
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDestinacija;
        }

        /// <summary>
        /// This method needs a non-empty list, because First and Last throw on an empty one.
        /// </summary>
        public void dodajAranzmane(List<Aranzman> la)
        {
            // Only the ends of the chain are checked, so gaps between the packages are not caught.
            if(pocetnaDestinacija != la.First().PocetnaDestinacija)
            {
                throw new GreskaPutovanja(la.First(), "Pocetna destinacija prve karte je razlicita od pocetne destinacije putovanja!");
            }
            if(pocetnaDestinacija != la.Last().KrajnjaDestinacija)
            {
                throw new GreskaPutovanja(la.Last(), "Krajnja destinacija poslednje karte je razlicita od krajnje destinacije putovanja!");
            }
            // The list is stored by reference, so later changes to the caller's list change the
            // totals.
            this.aranzmani = la;
        }

        /// <summary>
        /// The list must be set first through dodajAranzmane.
        /// </summary>
        public double CenaPutovanja
        {
            get
            {
                double suma = 0.0;
                foreach(Aranzman a in aranzmani)
                {
                    suma += a.CenaAranzmana;
                }
                return suma;
            }
        }

        public double Popust
        {
            get
            {
                double suma = 0.0;
                foreach(Aranzman a in aranzmani)
                {
                    suma += a.Popust;
                }
                return suma;
            }
        }

        /// <summary>
        /// This reads the package list, so dodajAranzmane must have run first.
        /// </summary>
        public override string ToString()
        {
            string temp = "Putovanje: " + pocetnaDestinacija + " -> "+ krajnjaDestinacija +" \n ";
            foreach(Aranzman a in aranzmani)
            {
                temp += a.ToString() +" \n ";
            }
            return temp;
        }

    }
}

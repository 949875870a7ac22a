/*
 * Models a trip made of packages. dodajAranzmane checks the list's first and last package against
 * the trip's endpoints before appending, and the CenaPutovanja and Popust setters total the
 * packages' stored values. Those totals read each package's getter, so each Aranzman's
 * CenaAranzmana and Popust must be assigned first or they contribute 0.
 */
using System.Collections.Generic;
using System.Linq;

namespace IPopravni
{
    public class Putovanje:IPopust
    {
        private string pocetnaDestinacija;

        private string krajnjaDestinacija;

        protected List<Aranzman> listaAranzmana;

        private double cenaPutovanja;

        private double popust;

        public Putovanje(string pocetak, string kraj)
        {
            pocetnaDestinacija = pocetak;
            krajnjaDestinacija = kraj;
            listaAranzmana = new List<Aranzman>();
        }
        /// <summary>
        /// The first package's start must equal the trip's start, and the trip's end must equal the
        /// last package's start. Both checks come before any addition, and an empty list makes
        /// First() throw.
        /// </summary>
        public void dodajAranzmane(List<Aranzman> aranzmani)
        {
            if (aranzmani.First().PocetnaDestinacija != pocetnaDestinacija)
                throw new GreskaPutovanja(aranzmani.First(),"Pocetna destinacija se ne poklapa");
            if (krajnjaDestinacija != aranzmani.Last().PocetnaDestinacija)
                throw new GreskaPutovanja(aranzmani.Last(),"Krajnje destinacije se ne poklapaju");

            foreach (Aranzman n in aranzmani)
                listaAranzmana.Add(n);
        }

        public double CenaPutovanja
        {
            get { return cenaPutovanja; }
            // The assigned value is ignored and the stored package prices are summed, so packages
            // of 510 and 300 give 810.
            set 
            { 
                double cenaputovanja = 0;
                foreach(Aranzman a in this.listaAranzmana)
                {
                    cenaputovanja += a.CenaAranzmana;
                }
                this.cenaPutovanja = cenaputovanja;
            }
        }

        public double Popust
        {
            get{ return popust; }
            // The assigned value is ignored and the stored package discounts are summed.
            set 
            {
                double popust = 0;
                foreach (Aranzman a in this.listaAranzmana)
                {
                    popust += a.Popust;
                }
                this.popust = popust;
            }
        }

        /// <summary>
        /// Joins the header with each package's text, with no separator between packages.
        /// </summary>
        public override string ToString()
        {
            string s1 = "Putovanje: " + pocetnaDestinacija + "-" + krajnjaDestinacija;
            string s2 = "";
            foreach(Aranzman a in this.listaAranzmana)
            {
                s2 += a.ToString();
            }
            return s1 + " " + s2;
        }
    }
}

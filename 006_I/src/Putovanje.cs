using System;
using System.Collections.Generic;

namespace I
{
    /// <summary>
    /// Trip made of arrangements. Its Vrednost is the total discount, which callers subtract from
    /// CenaPutovanja.
    /// </summary>
    public class Putovanje: IPopust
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
        /// Only the first arrangement's start and the last one's end are checked, both against the
        /// trip's start, since the last arrangement brings the traveller back. Links between
        /// arrangements in the middle are not compared. An empty list throws from the indexer
        /// before any check runs.
        /// </summary>
        public void dodajAranzmane(List<Aranzman> aranzmani)
        {
            if (!pocetnaDestinacija.Equals(aranzmani[0].PocetnaDestinacija)) throw new GreskaPutovanja(aranzmani[0], "Ne poklapa se pocetna destinacija aranzmana!");
            if (!pocetnaDestinacija.Equals(aranzmani[aranzmani.Count - 1].KrajnjaDestinacija)) throw new GreskaPutovanja(aranzmani[aranzmani.Count - 1], "Ne poklapa se krajnja destinacija aranzmana!");
            // The list is stored as passed, so later changes by the caller show up in the totals.
            this.aranzmani = aranzmani;
        }

        /// <summary>
        /// Throws NullReferenceException if dodajAranzmane has not been called, because aranzmani
        /// is only set there.
        /// </summary>
        public double Vrednost
        {
            get
            {
                double popust = 0;
                foreach(Aranzman a in aranzmani)
                {
                    popust += a.Vrednost;

                }
                return popust;
            }
        }
        /// <summary>
        /// Sum of each arrangement's stays plus ticket prices. The discount is not subtracted here.
        /// </summary>
        public double CenaPutovanja
        {
            get
            {
                double cena = 0;
                foreach(Aranzman a in aranzmani)
                {
                    cena += a.CenaAranzmana;
                }
                return cena;
            }
        }
        public override string ToString()
        {
            string str = "";
            str += "Putovanje:" + pocetnaDestinacija + "->" + krajnjaDestinacija + "\n";
            foreach (Aranzman a in aranzmani)
            {
                str = str + a.ToString() + "\n";
            }
            return str;
        }
    }
}

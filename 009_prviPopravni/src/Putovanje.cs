/*
 * Top-level trip that chains arrangements. Its price and discount are sums of each arrangement's
 * CenaAranzmana and Popust, which in turn sum their tickets. dodajAranzman must succeed before
 * price, discount or ToString are read, since all of them iterate the stored list.
 */
using System.Collections.Generic;

namespace prviPopravni
{
    public class Putovanje:IPopust
    {
        string pocetnaDestinacija;
        string krajnjaDestinacija;

        protected List<Aranzman> aranzmani;

        public Putovanje(string poc, string kraj)
        {
            pocetnaDestinacija = poc;
            krajnjaDestinacija = kraj;
            

        }
        public void dodajAranzman(List<Aranzman> listaAranzmana)
        {
            // The checks read index 0 and the last index, so an empty list throws
            // ArgumentOutOfRangeException rather than GreskaPutovanja.
            if (listaAranzmana[0].PocetnaDestinacija != pocetnaDestinacija) throw new GreskaPutovanja(listaAranzmana[0],"pocetna destinacija aranzmana i pocetna destinacija putovanja se ne slazu!");
            if (listaAranzmana[listaAranzmana.Count - 1].KrajnjaDestinacija != pocetnaDestinacija) throw new GreskaPutovanja(listaAranzmana[listaAranzmana.Count -1],"krajnja destinacija aranzmana i pocetna destinacija putovanja se ne slazu!");
            
            // Stores the caller's list itself, so later edits to it change the trip's totals.
            aranzmani = listaAranzmana;
        }
        public double CenaPutovanja{
        get
        {
            double cena = 0;
            foreach (Aranzman a in aranzmani)
                cena += a.CenaAranzmana;
            return cena;
        }
        }
        /// <summary>
        /// Adds every arrangement's discount, including the lodging discount of last-minute ones.
        /// </summary>
        public double Popust
        {get
        {
            double popust=0;
                foreach(Aranzman a in aranzmani)
                    popust+= a.Popust;
                    return popust;
        }

        }
        public override string ToString()
        {
            string s = "Putovanje: " + pocetnaDestinacija + " -> " + krajnjaDestinacija + "\n";
            foreach (Aranzman a in aranzmani)
                s += a.ToString() + "\n";
            return s;
        }
    }
}

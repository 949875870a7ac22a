/*
 * A trip made of a chain of arrangements. dodajAranzmane checks the list's ends and stores it.
 * CenaPutovanja and Popust then add up each arrangement's price and discount, so each arrangement
 * must already have its tickets.
 */
using System.Collections.Generic;
using System.Linq;

namespace Prvi
{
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

        public void dodajAranzmane(List<Aranzman> listaAranzmana)
        {
            // The first arrangement must start where the trip starts; an empty list makes First()
            // throw.
            if(pocetnaDestinacija != listaAranzmana.First().PocetnaDestinacija)
            {
                throw new GreskaPutovanja(listaAranzmana.First(), "Pocetna destinacija prve karte je razlicita od pocetne destinacije putovanja!");
            }
            if(pocetnaDestinacija != listaAranzmana.Last().KrajnjaDestinacija)
            {
                throw new GreskaPutovanja(listaAranzmana.Last(), "Krajnja destinacija poslednje karte je razlicita od krajnje destinacije putovanja!");
            }
            // Stores the caller's list itself, so later changes to it show up here. CenaPutovanja,
            // Popust and ToString throw while the list is null.
            this.aranzmani = listaAranzmana;
        }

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

        public override string ToString()
        {
            string ispis = "Putovanje: " + pocetnaDestinacija + " -> "+ krajnjaDestinacija +" \n ";
            foreach(Aranzman a in aranzmani)
            {
                ispis += a.ToString() +" \n ";
            }
            return ispis;
        }

    }
}

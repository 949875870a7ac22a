/*
 * Models a travel package between two places: a chain of tickets plus a number of nights at a
 * nightly price. dodajKarte checks the chain's endpoints against the package. The CenaAranzmana
 * and Popust setters compute and store values that their getters later return. ToString lists the
 * tickets for Putovanje's output.
 */
using System.Collections.Generic;
using System.Linq;

namespace IPopravni
{
     public class Aranzman:IPopust
     {
         private string pocetnaDestinacija;

         private string krajnjaDestinacija;

        private bool lastMinute;

		 private int brojNocenja;

		 private double cenaNocenja;

         /// <summary>
         /// Protected so subclasses can reach the tickets; in this class it is filled only through
         /// dodajKarte.
         /// </summary>
         protected List<Karta> karte;

        private double cenaAranzmana;

        private double popust;

        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
        }

        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
        }

        public Aranzman(string pocetak, string krajnja, bool lastMinute, int brojNocenja, double cenaNocenja)
        {
            pocetnaDestinacija = pocetak;
            krajnjaDestinacija = krajnja;
            this.lastMinute = lastMinute;
            this.brojNocenja = brojNocenja;
            this.cenaNocenja = cenaNocenja;
            karte = new List<Karta>();
        }

        /// <summary>
        /// Only the first ticket's start and the last ticket's end are compared. Both checks run
        /// before anything is added, so a rejected list leaves karte unchanged. An empty list makes
        /// First() throw, and repeated calls append to the tickets already held.
        /// </summary>
        public void dodajKarte(List<Karta> listaKarata)
        {
            if (pocetnaDestinacija != listaKarata.First().PocetnaDestinacija)
            {
                throw new GreskaAranzmana(listaKarata.First(), "Pocetne destinacije se ne poklapaju");
            }
            if(krajnjaDestinacija!=listaKarata.Last().KrajnjaDestinacija)
            {
                throw new GreskaAranzmana(listaKarata.Last(), "Krajnje destinacije se ne poklapaju");
            }

            foreach (Karta k in listaKarata)
            {
                karte.Add(k);
            }
        }

        public double CenaAranzmana
        {
            get { return cenaAranzmana; }
            // The assigned value is ignored and the price is recomputed as nights times nightly
            // price plus every ticket's dajCenuKarte. Example: 3 nights at 20 plus tickets of 30
            // and 420 gives 510. Until some value is assigned, the getter returns 0.
            set 
            {
                double cenaNocenja = this.cenaNocenja * brojNocenja;
                double cenakarata = 0;
                foreach( Karta n in this.karte)
                {
                    cenakarata += n.dajCenuKarte();
                }
                cenakarata += cenaNocenja;

                this.cenaAranzmana = cenakarata;

            }
        }

        public double Popust
        {
            get
            {
                return popust;
            }
            // The assigned value is ignored. For last-minute packages the discount is 30% of one
            // night's price, so 20 gives 6. Otherwise the stored discount keeps its previous
            // value, which is 0 at first.
            set
            {
                if (lastMinute == true)
                {
                    popust = this.cenaNocenja*0.30;
                }
            }
        }

        /// <summary>
        /// Ticket texts are joined with no separator between them.
        /// </summary>
        public override string ToString()
        {
            string s1 = "Aranzman: " + pocetnaDestinacija + "-" + krajnjaDestinacija;
            string s2 = "";
            foreach(Karta n in this.karte)
            {
                s2 += n.ToString();
            }
            return s1 + " " + s2;

        }
    }
}

/*
 * Models one leg of travel: a start and end place, a number of nights at a nightly rate, a
 * last-minute flag, and the tickets for the trip. Call dodajKarte before CenaAranzmana, Popust or
 * ToString, because each of them loops over the ticket list and that list is null until then.
 */
using System.Collections.Generic;
using System.Linq;

namespace Prvi
{
    class Aranzman : IPopust
    {
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        private int brNocenja;
        private double cenaNocenja;
        private bool lastMinute;
        /// <summary>
        /// Null until dodajKarte succeeds. It holds the caller's list itself, not a copy.
        /// </summary>
        protected List<Karta> karte;

        public string PocetnaDestinacija
        {
            get { return this.pocetnaDestinacija; }
        }
        public string KrajnjaDestinacija
        {
            get { return this.krajnjaDestinacija; }
        }

        public Aranzman(string pocetnaDestinacija, string krajnjaDestinacija,int brNocenja, double cenaNocenja, bool lastMinute)
        {
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDestinacija;
            this.brNocenja = brNocenja;
            this.cenaNocenja = cenaNocenja;
            this.lastMinute = lastMinute;
        }

        /// <summary>
        /// Only the ends are checked: the first ticket must leave from this start and the last must
        /// arrive at this end. Tickets in between are not matched to each other, and an empty list
        /// makes First() throw InvalidOperationException.
        /// </summary>
        public void dodajKarte(List<Karta> listaKarata)
        {
            if (pocetnaDestinacija != listaKarata.First().PocetnaDestinacija)
            {
                throw new GreskaAranzmana(listaKarata.First(), "Pocetna destinacija prve karte je razlicita od pocetne destinacije aranzmana!");
            }
            if (krajnjaDestinacija != listaKarata.Last().KrajnjaDestinacija)
            {
                throw new GreskaAranzmana(listaKarata.Last(), "Krajnja destinacija poslednje karte je razlicita od krajnje destinacije aranzmana!");
            }
            this.karte = listaKarata;
        }
        public double CenaAranzmana
        {
            get
            {
                double suma = 0.0;
                foreach (var k in karte)
                {
                    suma += k.dajCenuKarte();
                }
                // Lodging plus each ticket's price. Example: 5 nights at 20.0 plus a 22.1 ticket
                // gives 100 + 22.1 = 122.1.
                return (this.cenaNocenja* this.brNocenja) + suma;
            }
        }

        public double Popust
        {
            get
            {
                double suma = 0.0;
                // Without the last-minute flag the discount is 0, whatever the tickets say.
                if (this.lastMinute)
                {
                    double sumaPopusta = 0.0;
                    foreach(var k in karte)
                    {
                        // Bus tickets add nothing; only plane and train tickets have a Popust
                        // here.
                        if(k is AvionskaKarta)
                        {
                            sumaPopusta += ((AvionskaKarta)k).Popust;
                        }
                        if(k is VoznaKarta)
                        {
                            sumaPopusta += ((VoznaKarta)k).Popust;
                        }
                    }
                    // Lodging gets 30% off. Example: 5 nights at 20.0 gives 30, plus 11.05 off a
                    // last-minute 22.1 plane ticket, for 41.05.
                    suma = sumaPopusta + (cenaNocenja * brNocenja*0.3);
                   
                }
                return suma;
            }
        }

        public override string ToString()
        {
            string ispis = "Aranzman: " + pocetnaDestinacija + " - " + krajnjaDestinacija +" \n ";
            foreach(var k in karte)
            {
                ispis += k.ToString() + " \n ";
            }
            return ispis;
        }

    }
}

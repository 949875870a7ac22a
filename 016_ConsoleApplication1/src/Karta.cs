/*
 * An abstract ticket that holds an ID, a route, a distance and a price per kilometre. Subclasses
 * compute dajCenuKarte from the protected distance and price fields. ToString formats the ticket
 * as ID-start->end.
 */
namespace ConsoleApplication1
{
    public abstract class Karta
    {
        private string id;
        private string pocetnaDestinacija;
        private string krajnjaDestinacija;
        /// <summary>
        /// Kept protected so that each subclass's price formula can read the distance and price
        /// directly.
        /// </summary>
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;
        public abstract double dajCenuKarte();
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
            set { pocetnaDestinacija = value; }
        }
        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
            set { krajnjaDestinacija = value; }
        }
        /// <summary>
        /// This constructor takes distance before price, the reverse of the subclass constructors,
        /// which swap the order when calling it.
        /// </summary>
        public Karta(string id, string poc, string kraj, double razdaljinaukm, double cena)
        {
            this.cenaKartePoKilometru = cena;
            this.id = id;
            this.krajnjaDestinacija = kraj;
            this.pocetnaDestinacija = poc;
            this.razdaljinaUKilometrima = razdaljinaukm;
        }
        public override string ToString()
        {
            return id + "-" + pocetnaDestinacija + "->" + krajnjaDestinacija;
        }
    }
}

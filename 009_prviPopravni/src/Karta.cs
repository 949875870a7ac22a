/*
 * Abstract base for tickets that holds an id, endpoints, distance and per-kilometre rate, and
 * leaves pricing to subclasses through dajCenuKarte.
 */
namespace prviPopravni
{
    public abstract class Karta
    {
        protected string id;
        protected string pocetnaDestinacija;
        protected string krajnjaDestinacija;
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;
        public string PocetnaDestinacija
        {
            get { return pocetnaDestinacija; }
        }

        public string KrajnjaDestinacija
        {
            get { return krajnjaDestinacija; }
        }
        /// <summary>
        /// Each subclass derives its price from the protected distance and rate fields.
        /// </summary>
        public abstract double dajCenuKarte();

        public Karta(string id, string poc, string kraj, double raz, double cena)
        {
            this.id = id;
            pocetnaDestinacija = poc;
            krajnjaDestinacija = kraj;
            razdaljinaUKilometrima = raz;
            cenaKartePoKilometru = cena;
        }

        public override string ToString()
        {
            // Gives the one line per ticket that Aranzman.ToString prints, e.g. "AUTOBUS_101 -
            // Kragujevac -> Beograd".
            return (id + " - " + PocetnaDestinacija + " -> " + KrajnjaDestinacija);
        }
    }
}

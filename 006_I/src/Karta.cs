/*
 * Abstract base for tickets that holds id, route, distance and per-kilometre price; subclasses
 * read these fields directly to price themselves in dajCenuKarte.
 */
namespace I
{
    public abstract class Karta
    {
        protected string id;
        protected string pocetnaDestinacija;
        protected string krajnjaDestinacija;
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;

        /// <summary>
        /// Each ticket type sets its own price rule, and Aranzman sums these for the package price.
        /// </summary>
        public abstract double dajCenuKarte();

        public Karta(string id, string pocetnaDestinacija, string krajnjaDestinacija, double razdaljinaUKilometrima, double cenaKartePoKilometru)
        {
            this.id = id;
            this.pocetnaDestinacija = pocetnaDestinacija;
            this.krajnjaDestinacija = krajnjaDestinacija;
            this.razdaljinaUKilometrima = razdaljinaUKilometrima;
            this.cenaKartePoKilometru = cenaKartePoKilometru;
        }
        public string PocetnaDestinacija { get { return pocetnaDestinacija; } }
        public string KrajnjaDestinacija { get { return krajnjaDestinacija; } }
        /// <summary>
        /// Gives e.g. AUTOBUS_101-Kragujevac-&gt;Beograd; Aranzman.ToString appends these with no
        /// separator between tickets.
        /// </summary>
        public override string ToString()
        {
            return id + "-" + pocetnaDestinacija + "->" + krajnjaDestinacija;
        }

    }

}

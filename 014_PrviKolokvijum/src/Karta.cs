/*
 * Ticket types for one leg of a package. Each stores a route, a distance in kilometres and a price
 * per kilometre, and each subclass decides how dajCenuKarte combines them. The train and plane
 * tickets also implement IPopust, which Aranzman detects with a type check to add their discount.
 */
namespace PrviKolokvijum
{
    public abstract class Karta
    {
        protected string id;
        protected string pocetnaDestinacija;
        protected string krajnjaDestinacija;
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;

        /// <summary>
        /// Each subclass returns the leg's price; Aranzman.CenaAranzmana sums these.
        /// </summary>
        public abstract double dajCenuKarte();

        public Karta(string id, string pocetna, string krajnja, double razdaljina, double cena)
        {
            this.id = id;
            pocetnaDestinacija = pocetna;
            krajnjaDestinacija = krajnja;
            razdaljinaUKilometrima = razdaljina;
            cenaKartePoKilometru = cena;
        }

        public string PocetnaDestinacija
        {
            get
            {
                return pocetnaDestinacija;
            }
        }
        public string KrajnjaDestinacija
        {
            get
            {
                return krajnjaDestinacija;
            }
        }
        public override string ToString()
        {
            return id + "-" + PocetnaDestinacija + "->" + KrajnjaDestinacija;
        }
    }

    public class AutobuskaKarta : Karta
    {
        public AutobuskaKarta(string id, string pocetna, string krajnja, double razdaljina, double cena) : base(id, pocetna, krajnja, razdaljina, cena) { }

        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }
    }

    public class VoznaKarta : Karta, IPopust
    {
        public VoznaKarta(string id, string pocetna, string krajnja, double razdaljina, double cena) : base(id, pocetna, krajnja, razdaljina, cena) { }

        public override double dajCenuKarte()
        {
            return cenaKartePoKilometru * razdaljinaUKilometrima;
        }
        public double Popust
        {
            get
            {
                // Only kilometres beyond 100 earn a discount, worth 90% of their price; VOZ_301 in
                // Main gives (470 − 100) × 0.15 × 0.9 = 49.95.
                if (razdaljinaUKilometrima > 100){
                    double kilometriIznadSto = razdaljinaUKilometrima - 100;
                    return kilometriIznadSto * cenaKartePoKilometru * 0.9;
                    
                }
                return 0;
            }
        }
    }

    public class AvionskaKarta: Karta, IPopust
    {
        /// <summary>
        /// Both flags are fixed at construction; prtljag changes the price and lastMinute changes
        /// the discount.
        /// </summary>
        protected bool prtljag;
        protected bool lastMinute;

        public override double dajCenuKarte()
        {
            // Baggage adds a flat 100 to the distance price; AVION_102 gives 320 × 1 + 100 = 420.
            if (prtljag)
                return cenaKartePoKilometru * razdaljinaUKilometrima + 100;
            else
                return cenaKartePoKilometru * razdaljinaUKilometrima;
        }
        public double Popust
        {
            get
            {
                // The discount is half the full price, baggage fee included, so AVION_102 yields
                // 210.
                if (lastMinute)
                    return dajCenuKarte()*0.5;
                return 0;
            }
        }

        public AvionskaKarta(string id, string pocetna, string krajnja, double razdaljina, double cena, bool prtljag, bool lastMinute) : base(id, pocetna, krajnja, razdaljina, cena)
        {
            this.prtljag = prtljag;
            this.lastMinute = lastMinute;
        }


    }
}

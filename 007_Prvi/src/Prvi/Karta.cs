/*
 * Tickets share an id, two endpoints, a distance and a per-kilometre rate. Each subclass prices
 * itself through dajCenuKarte. Plane and train tickets also compute their own discount from that
 * price or distance, and bus tickets have none.
 */
namespace Prvi
{
    abstract class Karta
    {
        protected string id;
        protected string pocetnaDestinacija;
        protected string krajnjaDestinacija;
        protected double razdaljinaUKilometrima;
        protected double cenaKartePoKilometru;

        public Karta(string id, string pocDest, string krajDest, double razdKM, double cenaKM)
        {
            this.id = id;
            this.pocetnaDestinacija = pocDest;
            this.krajnjaDestinacija = krajDest;
            this.razdaljinaUKilometrima = razdKM;
            this.cenaKartePoKilometru = cenaKM;
        }

        public string PocetnaDestinacija
        {
            get { return this.pocetnaDestinacija; }
        }
        public string KrajnjaDestinacija
        {
            get { return this.krajnjaDestinacija; }
        }

        public abstract double dajCenuKarte();

        public override string ToString()
        {
            // Format is "id - start -> end".
            return this.id + " - " + this.pocetnaDestinacija + " -> " + this.krajnjaDestinacija;
        }
    }

    class AutobuskaKarta : Karta
    {
        public AutobuskaKarta(string id, string pocDest, string krajDest, double razdKM, double cenaKM) 
            : base (id, pocDest,krajDest,razdKM,cenaKM)
        {
        }

        public override double dajCenuKarte()
        {
            return (this.razdaljinaUKilometrima * this.cenaKartePoKilometru);
        }
    }

    class AvionskaKarta : Karta, IPopust
    {
        protected bool prtljag;
        protected bool lastMinute;

        public AvionskaKarta(string id, string pocDest, string krajDest, double razdKM, double cenaKM,bool prtljag,bool lastMin) 
            : base (id,pocDest, krajDest, razdKM, cenaKM)
        {
            this.prtljag = prtljag;
            this.lastMinute = lastMin;
        }

        public override double dajCenuKarte()
        {
            // Baggage adds a flat 100 to the distance fare; e.g. 320 km at 1.0 with baggage costs
            // 420.
            if(prtljag)
            {
                return (this.razdaljinaUKilometrima * this.cenaKartePoKilometru)+100;
            }
            return (this.razdaljinaUKilometrima * this.cenaKartePoKilometru);
        }

        public double Popust
        {
            get
            {
                // Half of the full price, with any baggage surcharge included; e.g. 442 km at 0.1
                // without baggage costs 44.2, so the discount is 22.1.
                if(lastMinute)
                {
                    return (this.dajCenuKarte() * 0.5);

                }
                else
                {
                    return 0.0;
                }
               
            }
        }
    }

    class VoznaKarta : Karta, IPopust
    {
        public VoznaKarta(string id, string pocDest, string krajDest, double razdKM, double cenaKM) 
            : base(id, pocDest, krajDest, razdKM, cenaKM)
        {
        }

        public override double dajCenuKarte()
        {
            return (this.razdaljinaUKilometrima*this.cenaKartePoKilometru);
        }

        public double Popust
        {
            get
            {
                double ulogaPopusta = 0.0;
                // Only kilometres past 100 earn a discount, at 10% of their fare; e.g. 470 km at
                // 0.15 gives 370 × 0.15 × 0.1 = 5.55. Rides of 100 km or less get 0.
                if(razdaljinaUKilometrima>100)
                {
                    ulogaPopusta = razdaljinaUKilometrima - 100;
                }
                return (ulogaPopusta*cenaKartePoKilometru*0.1);
              
            }
        }
    }
}

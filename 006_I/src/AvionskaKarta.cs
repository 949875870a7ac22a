/*
 * Plane ticket that adds a flat 100 for baggage to its price and, as an IPopust, gives half its
 * base fare as discount when lastMinute is set.
 */
namespace I
{
    public class AvionskaKarta : Karta, IPopust
    {
        protected bool prtljag;
        protected bool lastMinute;

        public AvionskaKarta(string id, string pocetnaDestinacija, string krajnjaDestinacija, double razdaljinaUKilometrima, double cenaPoKilometru, bool prtljag, bool lastMinute)
            : base(id, pocetnaDestinacija, krajnjaDestinacija, razdaljinaUKilometrima, cenaPoKilometru)
        {
            this.prtljag = prtljag;
            this.lastMinute = lastMinute;
        }
        public double Vrednost
        {
            get
            {
                // The discount uses the fare without the baggage fee: 320 km at 1 with baggage
                // costs 420 but discounts 160.
                if (lastMinute) return (cenaKartePoKilometru * razdaljinaUKilometrima) * 0.5;
                else return 0;


            }
        }
        public override double dajCenuKarte()
        {
            if (prtljag) return cenaKartePoKilometru * razdaljinaUKilometrima + 100;
            else return cenaKartePoKilometru * razdaljinaUKilometrima;

        }


    }
}

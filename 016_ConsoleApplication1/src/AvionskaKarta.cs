/*
 * A plane ticket priced at distance times the per-kilometre price, plus 100 when luggage is
 * included, minus the stored discount when it is last minute.
 */
namespace ConsoleApplication1
{
    public class AvionskaKarta : Karta, IPopust
    {
        protected bool prtljag;
        protected bool lastMinute;
        private double popust;

        public AvionskaKarta(string id, string poc, string kraj, double cena, double razdaljinaukm, bool prtljag,
            bool last)
            : base(id, poc, kraj, razdaljinaukm, cena)
        {
            this.prtljag = prtljag;
            this.lastMinute = last;
            // The default discount is half the base fare: 442 at 0.05 gives 22.1, so the discount
            // is 11.05. The Popust setter can replace it.
            popust = (razdaljinaUKilometrima*cenaKartePoKilometru)/2;
        }

        public double Popust
        {
            get { return popust; }
            set { popust = value; }

        }

        /// <summary>
        /// With luggage and last minute, 22.1 + 100 - 11.05 = 111.05. Without either, the result is
        /// the plain 22.1.
        /// </summary>
        public override double dajCenuKarte()
        {
            if (prtljag)
            {
                if (lastMinute == true)
                {
                    return razdaljinaUKilometrima*cenaKartePoKilometru + 100 - Popust;
                }

                return razdaljinaUKilometrima*cenaKartePoKilometru + 100;

            }
            if (lastMinute == true)
            {
                return razdaljinaUKilometrima*cenaKartePoKilometru - Popust;
            }
            return razdaljinaUKilometrima*cenaKartePoKilometru;
        }
    }
}

/*
 * Flight ticket priced as distance times rate, plus a flat 100 when baggage is included.
 */
namespace prviPopravni
{
    public class AvionskaKarta : Karta, IPopust
    {
        protected bool prtljag;
        protected bool lastMinute;
        
        public AvionskaKarta(string id, string poc, string kraj, double raz, double cena, bool prtljag, bool lastMinute) : base(id, poc, kraj, raz, cena) {
            this.prtljag = prtljag;
            this.lastMinute = lastMinute;
        }
        
        public override double dajCenuKarte()
        {            
            double cena= razdaljinaUKilometrima*cenaKartePoKilometru;
            if (prtljag)
                return cena + 100;
            return cena; 

        }
        public double Popust {
            get
            {
            // The discount is half the full price with the baggage fee included; for example, 320
            // km at 1 with baggage gives 420, so the discount is 210.
            if (lastMinute) return dajCenuKarte()/2;
            return 0;
            }
        }
    }
}

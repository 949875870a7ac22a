/*
 * Prices a ticket as distance times the per-kilometre rate, and exposes a discount that grows with
 * distance beyond the first hundred kilometres.
 */
namespace ConsoleApplication1
{
    public class VoznaKarta : Karta, IPopust
    {
        public VoznaKarta(string id, string pocetna, string krajnja, double razdaljina, double cena)
            : base(id, pocetna, krajnja, razdaljina, cena)
        {
            
        }

        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }

        public double Popust
        {
            get
            {
                if (razdaljinaUKilometrima > 100)
                {
                    // Only kilometres past 100 count, at 0.1 each; for example, 250 km gives (250
                    // - 100) * 0.1 = 15.
                    return (razdaljinaUKilometrima - 100) * 0.1;
                }
                return 0;
            }
            // Assigned values are discarded, so Popust is always computed from the distance.
            set { }
        }
    }
}

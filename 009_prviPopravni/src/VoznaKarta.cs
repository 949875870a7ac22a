/*
 * Train ticket priced by distance times rate, with a discount on kilometres beyond the first 100.
 */
namespace prviPopravni
{
    public class VoznaKarta : Karta,IPopust
    {

        public VoznaKarta(string id, string poc, string kraj, double raz, double cena) : base(id, poc, kraj, raz, cena) { }
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }

        public double Popust
        {
            get
            {
                // The discount is 10% of the fare for the distance past 100 km, e.g. 470 km at
                // 0.15 gives 370 * 0.15 * 0.1 = 5.55. At 100 km or less it is 0.
                if (razdaljinaUKilometrima - 100 > 0)
                {
                    return (razdaljinaUKilometrima - 100)*cenaKartePoKilometru*0.1;
                }
                else return 0;

            }
        }
    }
}

/*
 * Train ticket priced as distance times per-kilometre rate, with a discount of 10% on the part of
 * the fare beyond the first 100 km.
 */
namespace I
{
    public class VoznaKarta: Karta, IPopust
    {
        public VoznaKarta(string id, string pocetnaDestinacija, string krajnjaDestinacija, double razdaljinaUKilometrima, double cenaPoKilometru) : base(id, pocetnaDestinacija, krajnjaDestinacija, razdaljinaUKilometrima, cenaPoKilometru) { }

        public double Vrednost
        {
            get
            {
                // Example: 470 km at 0.15 gives (470 - 100) * 0.15 * 0.1 = 5.55; 100 km or less
                // gives none.
                if (razdaljinaUKilometrima > 100)
                    return (razdaljinaUKilometrima - 100) * cenaKartePoKilometru * 0.1;
                else return 0;
            }
        }

        public override double dajCenuKarte()
        {
            return cenaKartePoKilometru * razdaljinaUKilometrima;
        }
    }
}

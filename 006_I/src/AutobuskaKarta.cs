/*
 * Bus ticket priced as distance times price per kilometre, e.g. 150 km at 0.20 gives 30; it offers
 * no discount.
 */
namespace I
{
    public class AutobuskaKarta : Karta
    {
        public AutobuskaKarta(string id, string pocetnaDestinacija, string krajnjaDestinacija, double razdaljinaUKilometrima, double cenaPoKilometru) : base(id, pocetnaDestinacija, krajnjaDestinacija, razdaljinaUKilometrima, cenaPoKilometru) { }

        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }
    }
}

/*
 * Bus ticket whose price is distance times the per-kilometre rate, with no discount.
 */
namespace prviPopravni
{
    public class AutobuskaKarta : Karta
    {
        public AutobuskaKarta(string id, string poc, string kraj, double raz, double cena) : base(id, poc, kraj, raz, cena) { }
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }
    }
}

/*
 * A bus ticket whose price is its distance times its price per kilometre, with no extras or
 * discount.
 */
namespace ConsoleApplication1
{
    public class AutobuskaKarta : Karta
    {
        /// <summary>
        /// The arguments arrive as price then distance, but the base takes distance then price, so
        /// they are swapped here.
        /// </summary>
        public AutobuskaKarta(string id, string poc, string kraj, double cena, double razdaljinaukm) : base(id, poc, kraj, razdaljinaukm, cena)
        {

        }
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }



    }
}

/*
 * Train ticket whose price is its distance times its per-kilometre rate, with a Popust figure
 * based on the distance beyond 100 km.
 */
namespace prvi
{
        // Vozne karte sadrže samo osobine pocetna destinacija, krajnja destinacija,
        // razdaljinaUKilometrima, cenaKartePoKilometru
        class VoznaKarta : Karta, IPopust 
        {
                // Cena karte iznosi cenaKartePoKilometru * razdaljina
                public override double dajCenuKarte()
                {
                        return cenaKartePoKilometru * razdaljinaUKilometrima;
                }

                public double Popust
                {
                        get
                        {
                                // Only the kilometres past 100 count, at a tenth of the rate: 470
                                // km at 0.15 gives 370 * 0.1 * 0.15 = 5.55. Under 100 km the
                                // result is negative.
                                double np = razdaljinaUKilometrima - 100;
                                return np * 0.1 * cenaKartePoKilometru;

                        }
                }

                public VoznaKarta(string id, string poc, string kraj, double razd, double ckpk)
                        : base(id, poc, kraj, razd, ckpk) { }
        }
}

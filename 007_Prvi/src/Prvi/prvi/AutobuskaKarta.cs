namespace prvi
{
        // Autobuske karte sadrže samo osobine id, početna destinacija, krajnja destinacija,
        // razdaljinaUKilometrima i cenaKartePoKilometru
        class AutobuskaKarta : Karta
        {
                public AutobuskaKarta(string id, string poc, string kraj, double razd, double ckpk)
                        : base(id, poc, kraj, razd, ckpk) { }
                // Cena karte iznosi razdaljinaUKilometrima * cenaKartePoKilometru
                public override double dajCenuKarte()
                {
                        // For example, 150 km at 0.2 per km costs 30.
                        return razdaljinaUKilometrima * cenaKartePoKilometru;
                }
        }
}

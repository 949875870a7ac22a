namespace prvi
{
        // Avionske karte sadrže osobine id, početna destinacija, krajnja destinacija,
        // razdaljinaUKilometrima i cenaKartePoKilometru; pored toga, sadrže informacije
        // o prtljagu i lastMinute
        class AvionskaKarta : Karta, IPopust
        {
                protected bool prtljag;
                protected bool lastMinute;
                // Cena karte iznosi 100 dinara (ukoliko postoji prtljag) + razdaljinaUKilometrima * cenaKartePoKilometru
                public override double dajCenuKarte()
                {
                        double cena = 0;
                        // Baggage adds a flat 100 on top of the distance price.
                        if (prtljag) cena = 100.0;
                        // For example, with baggage, 320 km at 1 per km costs 100 + 320 = 420.
                        return cena + razdaljinaUKilometrima * cenaKartePoKilometru;
                }
                // Ukoliko je karta sa kategorije lastMinute, daje popust od 50% na cenu karte
                public double Popust
                {
                        get
                        {
                                // The discount halves the whole price, baggage included, so 420
                                // becomes 210. Each read recomputes the price.
                                if (lastMinute)
                                        return dajCenuKarte() / 2;
                                else
                                        return dajCenuKarte();
                        }
                }
                public AvionskaKarta(string id, string poc, string kraj, double razd, double ckpk, bool prtljag, bool lm)
                        : base(id, poc, kraj, razd, ckpk)
                {
                        this.prtljag = prtljag;
                        this.lastMinute = lm;
                }
        }
}

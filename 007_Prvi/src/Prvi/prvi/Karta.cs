/*
 * Abstract base for every ticket kind: it stores the shared route, distance and per-kilometre
 * rate, and each subclass decides the price through dajCenuKarte. Aranzman reads the two
 * destination properties to check that a ticket list starts and ends where the package does.
 */
namespace prvi
{
        // Predstavlja apstraktnu kartu sa obaveznim osobinama - vraća cenu karte
        public abstract class Karta
        {
                protected string id;
                protected string pocetnaDestinacija;
                protected string krajnjaDestinacija;
                protected double razdaljinaUKilometrima;
                protected double cenaKartePoKilometru;
                /// <summary>
                /// Each subclass computes its price from the protected distance and rate fields;
                /// Aranzman.CenaAranzmana adds these values up.
                /// </summary>
                public abstract double dajCenuKarte();
                public Karta(string id, string poc, string kraj, double razd, double ckpk)
                {
                        this.id = id;
                        this.pocetnaDestinacija = poc;
                        this.krajnjaDestinacija = kraj;
                        this.razdaljinaUKilometrima = razd;
                        this.cenaKartePoKilometru = ckpk;
                }

                public string PocetnaDestinacija
                {
                        get { return pocetnaDestinacija; }
                }
                public string KrajnjaDestinacija
                {
                        get { return krajnjaDestinacija; }
                }
                /// <summary>
                /// Gives text such as "AUTOBUS_101 - Kragujevac -&gt; Beograd"; Aranzman.ToString
                /// builds its own text from the properties instead.
                /// </summary>
                public override string ToString()
                {
                        return id + " - " + pocetnaDestinacija + " -> " + krajnjaDestinacija;
                }
        }
}

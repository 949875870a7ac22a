namespace ConsoleApplication1
{
    public class Voznakarta : Karta, IPopust
    {
        private double popust;
        public double Popust
        {

            get { return popust; }
            set
            {

                // Ten percent of the current price above 100, for example a price of 300 gives a
                // discount of 20; a price of 100 or less gives none.
                double c = dajCenuKarte() - 100;
                popust = c > 0 ? c*0.1 : 0;

            }
        }

        public Voznakarta(string id, string poc, string kraj, double cena, double razdaljinaukm) : base(id, poc, kraj, razdaljinaukm, cena)
        {


        }
        /// <summary>
        /// The stored discount starts at 0, so the base price applies until it is set.
        /// </summary>
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartepoKilometru-Popust;
        }

    }
}

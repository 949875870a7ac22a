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

                popust = value;

            }
        }

        public Voznakarta(string id, string poc, string kraj, double cena, double razdaljinaukm) : base(id, poc, kraj, razdaljinaukm, cena)
        {
            // Ten percent of the price above 100, for example a price of 300 gives a discount of
            // 20; a price of 100 or less gives none. An assigned discount replaces it.
            double c = dajCenuKarte() - 100;
            popust = c > 0 ? c*0.1 : 0;

        }
        /// <summary>
        /// Subtracts the stored discount from the base price.
        /// </summary>
        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru-Popust;
        }

    }
}

/*
 * Ticket hierarchy: the abstract Karta holds an id, endpoints, distance and per-km price, and each
 * subclass prices itself through dajCenuKarte. Bus and train tickets charge distance times per-km
 * price, while plane tickets add a flat 100 for luggage. Train and plane tickets also implement
 * IPopust and compute the discount in the setter from the distance or the last-minute flag.
 */
namespace IPopravni
{
    public abstract class Karta
    {
        protected string id;

        protected string pocetnaDestinacija;

        protected string krajnjaDestinacija;

        protected double razdaljinaUKilometrima;

        protected double cenaKartePoKilometru;

        /// <summary>
        /// Aranzman calls this for each ticket when totalling a package price.
        /// </summary>
        public abstract double dajCenuKarte();

        public Karta(string id, string pocetak,string kraj, double razdaljina, double cena)
        {
            this.id = id;
            pocetnaDestinacija = pocetak;
            krajnjaDestinacija = kraj;
            razdaljinaUKilometrima = razdaljina;
            cenaKartePoKilometru = cena;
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
        /// Produces "id-start-&gt;end", which both Aranzman.ToString and GreskaAranzmana print.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}-{1}->{2}", id, pocetnaDestinacija, krajnjaDestinacija);
        }
    }

    public class AutobuskaKarta : Karta
    {

        public AutobuskaKarta(string id, string pocetak, string kraj, double razdaljina, double cena) : base(id, pocetak, kraj, razdaljina, cena) { }


        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }

    }

    public class VoznaKarta : Karta,IPopust
    {
        private double popust;
       
        public VoznaKarta(string id, string pocetak, string kraj, double razdaljina, double cena) : base(id, pocetak, kraj, razdaljina, cena) { }


        public override double dajCenuKarte()
        {
            return razdaljinaUKilometrima * cenaKartePoKilometru;
        }

        public double Popust
        {

            get { return popust; }
            
            // The assigned value is ignored, and only kilometres beyond 100 count. At 470 km and
            // 0.15 per km the excess is 370, giving 0.15*37/100 = 0.0555. At 100 km or less the
            // discount equals the per-km price.
            set
            {
                double razlika = 0;
                if (razdaljinaUKilometrima > 100)
                    razlika = razdaljinaUKilometrima - 100;

                if (razlika != 0)
                    this.popust = (cenaKartePoKilometru * (razlika * 0.1)) / 100;
                else
                    popust = cenaKartePoKilometru;
            }
        }

    }

    public class AvionskaKarta : Karta,IPopust
    {
        protected bool prtljag;

        protected bool lastMinute;

        private double popust;
       
        public AvionskaKarta(bool prtljag, bool lastMinute, string id, string pocetak, string kraj, double razdaljina, double cena) : base(id, pocetak, kraj, razdaljina, cena) 
        {
            this.prtljag = prtljag;
            this.lastMinute = lastMinute;
        }
        /// <summary>
        /// Luggage adds a flat 100: 320 km at 1 per km with luggage gives 420.
        /// </summary>
        public override double dajCenuKarte()
        {
            if (prtljag)
                return (cenaKartePoKilometru * razdaljinaUKilometrima) + 100;
            else
                return cenaKartePoKilometru * razdaljinaUKilometrima;
        }

        public double Popust
        {
            get { return popust; }

            // The assigned value is ignored. Last-minute tickets get half a percent of the per-km
            // price, so 0.05 gives 0.00025; otherwise the discount equals the per-km price.
            set 
            { 
                if(lastMinute==true)
                    this.popust = (cenaKartePoKilometru * 0.5) / 100; 
               else
                    popust = cenaKartePoKilometru;
            }
        }
    }
}

using System;

namespace PrviKol
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;
        public GreskaAranzmana(Karta k, string s) : base(s)
        {
            this.karta = k;
        }

        //f-ja ispisa greske
        public override string ToString()
        {
            string s;
            //jednostavna detekcija tipa karte za ispis u konzoli
            if (karta is AutobuskaKarta)
                s = "autobuska";
            else if (karta is VoznaKarta)
                s = "vozna";
            else s = "avionska";
            return s + "-" + base.Message;
        }
    }
}

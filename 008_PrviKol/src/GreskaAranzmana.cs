/*
 * Exception for a ticket list whose ends don't match its package; it keeps the offending ticket so
 * ToString can prefix the message with the ticket's kind.
 */
using System;

namespace PrviKol
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;
        public GreskaAranzmana(Karta karta, string poruka) : base(poruka)
        {
            this.karta = karta;
        }

        //f-ja ispisa greske
        public override string ToString()
        {
            // Any other ticket, including null, is labelled avionska.
            string tip;
            //jednostavna detekcija tipa karte za ispis u konzoli
            if (karta is AutobuskaKarta)
                tip = "autobuska";
            else if (karta is VoznaKarta)
                tip = "vozna";
            else tip = "avionska";
            return tip + "-" + base.Message;
        }
    }
}

/*
 * Exception raised when tickets don't fit a package; it keeps the offending ticket so ToString can
 * prefix the message with the ticket's kind.
 */
using System;

namespace I
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;
        
        
        public GreskaAranzmana(Karta karta, string poruka) 
            :   base(poruka)
        {
            this.karta = karta;
        }
        public override string ToString()
        {
            // Any other Karta subclass, or a null ticket, yields an empty string.
            if (karta is AvionskaKarta) return "Avionska karta-" + base.Message;
            else if (karta is AutobuskaKarta) return "Autobuska karta-" + base.Message;
            else if (karta is VoznaKarta) return "Vozna karta-" + base.Message;
            else return "";
        }
    }
}

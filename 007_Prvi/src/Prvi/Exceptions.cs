/*
 * Exceptions for failed route checks: GreskaAranzmana keeps the offending ticket and
 * GreskaPutovanja the offending arrangement, and each ToString puts a description of that object
 * before the message.
 */
using System;

namespace Prvi
{
    class GreskaAranzmana : Exception
    {
        protected Karta karta;

        public GreskaAranzmana(Karta karta, string msg) : base (msg)
        {
            this.karta = karta;
        }

        public override string ToString()
        {
            // The label comes from the runtime type. The three classes are siblings, so at most
            // one test matches, and a null ticket leaves the label empty.
            string tip = "";
            if(karta is AvionskaKarta)
            {
                tip = "avionska karta";
            }
            if (karta is VoznaKarta)
            {
                tip = "vozna karta";
            }
            if(karta is AutobuskaKarta)
            {
                tip = "autobuska karta";
            }
            return tip + " - " + this.Message;
        }
    }

    class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;

        public GreskaPutovanja(Aranzman aranzman, string msg)
            : base(msg)
        {
            this.aranzman = aranzman;
        }

        public override string ToString()
        {
            // Relies on the arrangement's ToString, which loops over its tickets.
            return aranzman.ToString() + " - " + this.Message;
        }
    }

}

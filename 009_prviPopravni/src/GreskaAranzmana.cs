/*
 * Exception for a ticket that does not fit an arrangement, whose message is prefixed with that
 * ticket's kind.
 */
using System;

namespace prviPopravni
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;
        public GreskaAranzmana(Karta karta, string poruka) : base(poruka) { this.karta = karta; }

        public override string Message
        {
            get
            {
                if (karta is AvionskaKarta) 
                    return "Avionska karta - " + base.Message;
                else if (karta is VoznaKarta)
                    return "Vozna karta - " + base.Message;
                    // Any ticket that is neither a flight nor a train ticket, null included, is
                    // labelled as a bus ticket.
                    return "Autobuska karta - " + base.Message;

            }
        }
    }
}

/*
 * Exception for an arrangement that does not fit a trip; its message prepends the arrangement's
 * ToString, which iterates that arrangement's tickets.
 */
using System;

namespace prviPopravni
{
    public class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;
        public GreskaPutovanja(Aranzman aranzman, string poruka) : base(poruka) { this.aranzman = aranzman; }

        public override string Message
        {
            get
            {
                return aranzman.ToString() + " - " + base.Message;
            }
        }
    }
}

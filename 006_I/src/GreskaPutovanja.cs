/*
 * Exception for a package that doesn't fit a trip; ToString prints the package's description, a
 * dash, then the message.
 */
using System;

namespace I
{
    public class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;
        


        public GreskaPutovanja(Aranzman aranzman,string poruka): base(poruka)
        {
            this.aranzman = aranzman;
        }


        public override string ToString()
        {
            return aranzman.ToString() + "-" + base.Message;
        }

    }
}

/*
 * Exception raised by Putovanje.dodajAranzmane that keeps the rejected package; ToString prints
 * that package with its tickets, a dash, then the message.
 */
using System;

namespace IPopravni
{
    public class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;

        public GreskaPutovanja(Aranzman aranzman, string poruka) : base(poruka)
        {
            this.aranzman = aranzman;
        }

        public override string Message
        {
            get { return base.Message; }
        }

        public override string ToString()
        {
          return aranzman.ToString() +"-"+ this.Message;
        }


    }
}

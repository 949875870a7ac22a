/*
 * An exception that keeps a trip and a message. It overrides Message to return that message, and
 * ToString adds a fixed prefix to it.
 */
using System;

namespace ConsoleApplication1
{
    public class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;
        private Putovanje putovanje;
        private string poruka;

        public GreskaPutovanja(Putovanje putovanje, string poruka)
        {
            this.putovanje = putovanje;
            this.poruka = poruka;
        }

        /// <summary>
        /// Because of this override, Message returns poruka even though the base constructor
        /// receives none.
        /// </summary>
        public override string Message
        {
            get
            {
                return poruka;
            }
        }

        public override string ToString()
        {
            return "String reprezentacija aranzmana " + this.Message;
        }
    }
}

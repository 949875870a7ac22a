/*
 * An exception that keeps a ticket and a message, with ToString adding a fixed prefix to the
 * message.
 */
using System;

namespace ConsoleApplication1
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;
        string poruka;


        /// <summary>
        /// poruka is not passed to the base constructor, so Message keeps the default text and only
        /// ToString shows poruka.
        /// </summary>
        public GreskaAranzmana(Karta karta, string poruka)
        {
            this.karta = karta;
            this.poruka = poruka;
        }
        public override string ToString()
        {
            return "String aranzmana " + poruka;
        }
    }
}

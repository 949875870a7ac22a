/*
 * Exception raised by Aranzman.dodajKarte that keeps the offending ticket and prints it before the
 * message, as "id-start->end-message".
 */
using System;

namespace IPopravni
{
    public class GreskaAranzmana : Exception
    {
        protected Karta karta;

        public GreskaAranzmana(Karta karta, string poruka) : base(poruka)
        {
            this.karta = karta;
        }

        public override string Message
        {
            get { return base.Message; }
        }

        public override string ToString()
        {
           return string.Format("{0}-{1}",karta,this.Message);
        }


    }
}

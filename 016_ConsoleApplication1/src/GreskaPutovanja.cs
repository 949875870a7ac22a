using System;

namespace ConsoleApplication1
{
    public class GreskaPutovanja : Exception
    {
        protected Aranzman aranzman;
        private Putovanje putovanje;
        private string p;

        public GreskaPutovanja(Putovanje putovanje, string p)
        {
            this.putovanje = putovanje;
            this.p = p;
        }

        public override string Message
        {
            get
            {
                return p;
            }
        }

        public override string ToString()
        {
            return "String reprezentacija aranzmana " + this.Message;
        }
    }
}

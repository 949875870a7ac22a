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

        /// <summary>
        /// No message is passed to the base constructor, so this returns Exception's default text.
        /// </summary>
        public override string Message
        {
            get
            {
                return base.Message;
            }
        }

        public override string ToString()
        {
            return "String reprezentacija aranzmana " + this.Message;
        }
    }
}

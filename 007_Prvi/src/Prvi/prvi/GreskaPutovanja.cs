/*
 * Exception that Putovanje.dodajAranzmane throws when the first or last package does not match the
 * trip; it keeps that package, and ToString joins the package's route text with the message.
 */
using System;
namespace prvi
{
        // Predstavlja izuzetak nastao kao posledica dodavanja aranžmana u putovanje.
        class GreskaPutovanja : Exception
        {
                protected Aranzman aranzman;
                
                public GreskaPutovanja(Aranzman aranzman, string msg) : base(msg)
                {
                        this.aranzman = aranzman;
                }
                public override string ToString()
                {
                        return aranzman.ToString() + " - " + Message;
                }
        }
}

using System;
namespace prvi
{
        // Predstavlja izuzetak nastao kao posledica dodavanja karte u već postojeći aranžman
        class GreskaAranzmana : Exception
        {
                // Predstavlja nepoklapanje između pocetne odnosno krajnje destinacije karte i aranžmana.
                protected Karta karta;

                public GreskaAranzmana(Karta karta, string msg) : base(msg)
                {
                        this.karta = karta;
                }

                public override string ToString()
                {
                        string nazivKl = "";
                        // The order of the checks decides the label. A ticket of any other type
                        // gets an empty label, and the result starts with " - ".
                        if (karta is AvionskaKarta)
                                nazivKl = "Avionska karta";
                        else if (karta is AutobuskaKarta)
                                nazivKl = "Autobuska karta";
                        else if (karta is VoznaKarta)
                                nazivKl = "Vozna karta";
                        
                        // Message is the text that was passed to the constructor.
                        return (nazivKl + " - " + Message);
                }
        }
}

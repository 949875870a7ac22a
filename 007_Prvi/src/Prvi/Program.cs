/*
 * Builds a Kragujevac–Prag trip from three arrangements and attaches tickets to each. It then
 * prints the total price, the total discount and their difference. Validation errors are caught
 * and printed instead.
 */
using System;
using System.Collections.Generic;

namespace Prvi
{
    class Program
    {
        static void Main(string[] args)
        {
            //Putovanje
            Putovanje putovanje = new Putovanje("Kragujevac","Prag");
            List<Aranzman> listaAranzmana = new List<Aranzman>();
            
            //Aranzmani
            Aranzman aranzman1 = new Aranzman("Kragujevac", "Budimpesta",3,20.0,false);
            List<Karta> karte1 = new List<Karta>();
            karte1.Add(new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2));
            karte1.Add(new AvionskaKarta("AVION_102", "Beograd", "Budimpesta", 320, 1.0, true,true));
            Aranzman aranzman2 = new Aranzman("Budimpesta", "Prag", 5, 20.0, true);
            List<Karta> karte2 = new List<Karta>();
            karte2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442,0.05,false,true));
            // Zero nights at zero rate, so this leg is priced by its tickets alone.
            Aranzman aranzman3 = new Aranzman("Prag","Kragujevac", 0, 0, true);
            List<Karta> karte3 = new List<Karta>();
            karte3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true));
            karte3.Add(new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15));
           
            try
            {
                aranzman1.dodajKarte(karte1);
                aranzman2.dodajKarte(karte2);
                aranzman3.dodajKarte(karte3);
            }
            catch(GreskaAranzmana e)
            {
                Console.WriteLine(e.ToString());
            }


            listaAranzmana.Add(aranzman1);
            listaAranzmana.Add(aranzman2);
            listaAranzmana.Add(aranzman3);

            try
            {
                putovanje.dodajAranzmane(listaAranzmana);
                // With this data, prices are 510 + 122.1 + 114.7 = 746.8 and discounts are 0 +
                // 41.05 + 27.65 = 68.7. That leaves about 678.1, give or take floating-point
                // rounding.
                Console.WriteLine("Ukupna cena putovanja = " + putovanje.CenaPutovanja);
                Console.WriteLine("Ukupan popust = " + putovanje.Popust);
                Console.WriteLine("Cena putovanja sa poustom = " + (putovanje.CenaPutovanja - putovanje.Popust));
            }
            catch(GreskaPutovanja e)
            {
                Console.WriteLine(e.ToString());
            }
            
            Console.ReadKey();
        }
    }
}

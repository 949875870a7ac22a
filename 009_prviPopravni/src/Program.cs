/*
 * Builds a round trip from Kragujevac out of three chained arrangements and attaches their
 * tickets. It then prints the trip, its full price and its discount. Any validation exception is
 * caught, and only its message is printed.
 */
using System;
using System.Collections.Generic;

namespace prviPopravni
{
    class Program
    {
        static void Main(string[] args)
        {

            Putovanje putovanje = new Putovanje("Kragujevac", "Prag");

            List<Aranzman> aranzmani = new List<Aranzman>();

            //IMPLICITNA KONVERZIJA
            Aranzman kragujevacBudimpesta = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            // First leg: the bus costs 150 * 0.2 = 30, the flight 320 * 1 + 100 baggage = 420, and
            // three nights at 20 cost 60, giving 510. The discount is half the flight, 210.
            List<Karta> listaKarata1 = new List<Karta>();
            listaKarata1.Add(new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2));
            listaKarata1.Add(new AvionskaKarta("AVION_102", "Beograd", "Budimpesta", 320, 1, true, true));
            
            Aranzman budimpestaPrag = new Aranzman("Budimpesta", "Prag", 5, 20, true);
            List<Karta> listaKarata2 = new List<Karta>();
            // 442 * 0.05 = 22.1 plus five nights at 20 gives 122.1. The discount is 11.05 from the
            // flight plus 30 for last-minute lodging.
            listaKarata2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, false, true));

            // Zero nights make the last-minute lodging discount 0. The tickets give 44.2 + 70.5 =
            // 114.7, with a discount of 22.1 + 5.55.
            Aranzman pragKragujevac = new Aranzman("Prag", "Kragujevac", 0, 0, true);
            List<Karta> listaKarata3 = new List<Karta>();
            listaKarata3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true));
            listaKarata3.Add(new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15));
            try
            {

                kragujevacBudimpesta.DodajKartu(listaKarata1);
                budimpestaPrag.DodajKartu(listaKarata2);
                pragKragujevac.DodajKartu(listaKarata3);

                aranzmani.Add(kragujevacBudimpesta);
                aranzmani.Add(budimpestaPrag);
                aranzmani.Add(pragKragujevac);
                
                putovanje.dodajAranzman(aranzmani);
                
                Console.WriteLine(putovanje.ToString());
                
                // The totals come to roughly 746.8 for the price and 278.7 for the discount,
                // subject to floating-point rounding in the printed digits.
                Console.WriteLine("Cena putovanja bez popusta iznosi: " + putovanje.CenaPutovanja);
                Console.WriteLine("Popust putovanja iznosi: " + putovanje.Popust);

            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
            Console.ReadKey();
        }
    }
}

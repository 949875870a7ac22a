/*
 * Builds a Kragujevac–Prag trip from three packages, each with its own ticket chain, and prints
 * it. Any validation exception from dodajKarte or dodajAranzmane is caught and printed instead.
 * Prices and discounts are never assigned here, so the output shows only routes and ticket ids.
 */
using System;
using System.Collections.Generic;

namespace IPopravni
{
    class Program
    {
        static void Main(string[] args)
        {
            Putovanje p = new Putovanje("Kragujevac", "Prag");

            List<Aranzman> a = new List<Aranzman>();
            try
            {
                Aranzman a1 = new Aranzman("Kragujevac", "Budimpesta", false, 3, 20);
                List<Karta> k1 = new List<Karta>();
                k1.Add(new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2));
                k1.Add(new AvionskaKarta(true, true, "AVION_102", "Beograd", "Budimpesta", 320, 1));
                // Passes, because the chain starts in Kragujevac and ends in Budimpesta, matching
                // the package.
                a1.dodajKarte(k1);

                Aranzman a2 = new Aranzman("Budimpesta", "Prag", true, 5, 20);
                List<Karta> k2 = new List<Karta>();
                k2.Add(new AvionskaKarta(false, true, "AVION_201", "Budimpesta", "Prag", 442, 0.05));
                a2.dodajKarte(k2);

                Aranzman a3 = new Aranzman("Prag", "Kragujevac", true, 0, 0);
                List<Karta> k3 = new List<Karta>();
                k3.Add(new AvionskaKarta(false, true, "AVION_301", "Prag", "Budimpesta", 442, 0.1));
                k3.Add(new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15));
                a3.dodajKarte(k3);

                a.Add(a1);
                a.Add(a2);
                a.Add(a3);

                // The first package starts in Kragujevac and the last starts in Prag, which are
                // the values dodajAranzmane compares with the trip's endpoints, so no exception is
                // thrown.
                p.dodajAranzmane(a);
                Console.WriteLine(p.ToString());
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }

            // Waits for input so the console window stays open.
            Console.Read();
        }

    }
}

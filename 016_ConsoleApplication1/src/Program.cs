/*
 * Builds sample packages for a trip from Kragujevac to Prag, offers each package a ticket list,
 * prints two of them, hands the package list to the trip and waits for a key.
 */
using System;
using System.Collections.Generic;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            Putovanje putovanje = new Putovanje("Kragujevac", "Prag");
            List<Aranzman> listaAranzmana = new List<Aranzman>();
            Aranzman a1 = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            List<Karta> karte = new List<Karta>();
            karte.Add( new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2));
            karte.Add(new AutobuskaKarta("AVION_102", "Beograd", "Prag", 320, 1.0));
            // The last ticket ends in Prag rather than the package's Budimpesta, so dodajKarte
            // keeps none and only the route is printed.
            a1.dodajKarte(karte);
            Console.WriteLine(a1.ToString());
            Aranzman a2 = new Aranzman("Budimpesta", "Prag", 5, 20, true);
            List<Karta> karte2 = new List<Karta>();
            karte2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, false, true));
            Aranzman a3 = new Aranzman("Prag", "Kragujevac", 0, 0, true);
            List<Karta> karte3 = new List<Karta>();
            karte3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true));
            // This ticket ends in Budimpesta rather than Kragujevac, so it is not added either.
            a3.dodajKarte(karte3);
            Console.WriteLine(a3.ToString());
            // Nothing was added to listaAranzmana, so the empty-list check makes the trip keep its
            // own empty list.
            putovanje.dodajAranzmane(listaAranzmana);

            Console.ReadKey();

        }
    }
}

using System;
using System.Collections.Generic;

namespace PrviKolokvijum
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // The trip's start is compared with the first package's start and with the last
            // package's end, since the last package brings the traveller back.
            Putovanje putovanje = new Putovanje("Kragujevac", "Prag");

            //ARANZMANI
            List<Aranzman> aranzmani = new List<Aranzman>();
            // ARANZMAN 1
            Aranzman ar1 = new Aranzman("Kragujevac","Budimpesta",false,3,20);
            //u prvom aranzmanu imamo dve karte - jedna je autobuska, druga avionska
            List<Karta> karte1 = new List<Karta>();
            // The arguments are distance then price per km, so this bus ticket costs 0.2 * 150 =
            // 30.
            karte1.Add(new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 0.2, 150));
            // 320 km at 1 per km plus 100 for luggage gives 420. Being last-minute, it gets half
            // of that, 210, as its discount.
            karte1.Add(new AvionskaKarta("AVION_102", "Beograd", "Budimpesta", 320, 1, true, true));
            ar1.dodajKarte(karte1);

            // ARANZMAN 2
            Aranzman ar2 = new Aranzman("Budimpesta", "Prag", true, 5, 20);
            List<Karta> karte2 = new List<Karta>();
            // 442 * 0.05 = 22.1 with no luggage and no discount.
            karte2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, true, false));
            ar2.dodajKarte(karte2);

            // ARANZMAN 3
            Aranzman ar3 = new Aranzman("Prag", "Kragujevac", true, 0, 0);
            List<Karta> karte3 = new List<Karta>();
            karte3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, true, false));
            // Fare is 470 * 0.15 = 70.5. The discount covers the 370 km above 100: 370 * 0.15 *
            // 0.9 = 49.95.
            karte3.Add(new VoznaKarta("VOZ_301", "Budimpesta", "Kragujevac", 470, 0.15));
            ar3.dodajKarte(karte3);

            aranzmani.Add(ar1);
            aranzmani.Add(ar2);
            aranzmani.Add(ar3);

            putovanje.dodajAranzmane(aranzmani);

            Console.WriteLine($"Cena putovanja je: {putovanje.CenaPutovanja}");
            Console.WriteLine($"Popust je: {putovanje.Popust}");
            // The discounted price is worked out here and is not stored on the trip.
            Console.WriteLine($"Cena putovanja sa popustom je: {putovanje.CenaPutovanja - putovanje.Popust}");
            Console.WriteLine(putovanje.ToString());
        }
    }
}

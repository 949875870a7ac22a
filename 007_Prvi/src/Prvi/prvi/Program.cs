/*
 * Builds a three-package round trip from Kragujevac to Budimpesta, Prag and back, attaches tickets
 * to each package and reports the outcome on the console. The packages chain end to start, and
 * each ticket list must begin and end where its package does, or dodajKarte throws
 * GreskaAranzmana. Console.ReadKey pauses after each step.
 */
using System;

namespace prvi
{
        class Program
        {
                static void Main(string[] args)
                {
                        var p = new Putovanje("Kragujevac", "Prag");

                        // konstrukcija lista aranžmana
                        var aranzmani = new Aranzman[3];
                        // aranžman prvi
                        aranzmani[0] = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);

                        // The bus leg costs 150 * 0.2 = 30 and the flight 100 for baggage + 320 *
                        // 1 = 420; the package total uses these full prices.
                        var karte1 = new Karta[2];
                        karte1[0] = new AutobuskaKarta("AUTOBUS_101", "Kragujevac", "Beograd", 150, 0.2);
                        karte1[1] = new AvionskaKarta("AVION_102", "Beograd", "Budimpesta", 320, 1, true, true);

                        aranzmani[1] = new Aranzman("Budimpesta", "Prag", 5, 20, true);

                        // drugi aranžman ima samo jednu kartu:
                        var karte2 = new Karta[1];
                        karte2[0] = new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, false, true);

                        aranzmani[2] = new Aranzman("Prag", "Kragujevac", 0, 0, true);

                        // treći aranžman sadrži dve karte:
                        var karte3 = new Karta[2];
                        karte3[0] = new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true);
                        // The train leg ends in Kragujevac, matching the third package's end, so
                        // that package's dodajKarte check passes.
                        karte3[1] = new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15);

                        // Dodavati karte na aranžmane
                        try
                        {
                                // dodaju se karte na aranžmane
                                aranzmani[0].dodajKarte(karte1);
                                // All three calls share one try, so a mismatch in one package
                                // skips the packages after it, and "Dodao karte" is not printed.
                                aranzmani[1].dodajKarte(karte2);
                                aranzmani[2].dodajKarte(karte3);
                                Console.WriteLine("Dodao karte");
                        }
                        catch(GreskaAranzmana greska)
                        {
                                // Prints the ticket type and the message, e.g. "Avionska karta -
                                // Pocetna karta se ne poklapa".
                                Console.WriteLine(greska.ToString());
                        }
                        Console.ReadKey();

                        try
                        {
                                                }

                        catch (GreskaPutovanja greska)
                        {
                                Console.WriteLine(greska.ToString());
                        }
                        Console.WriteLine("Dodao aranzmane");
                        Console.ReadKey();
                }
        }
}

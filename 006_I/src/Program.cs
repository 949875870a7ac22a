/*
 * Builds a three-package round trip out of Kragujevac, attaches tickets to each package, then
 * prints the trip's full price, total discount and price after discount.
 */
using System;
using System.Collections.Generic;

namespace I
{
    class Program
    {
        public static void Main(string[] args)
        {
            // The trip must start in Kragujevac and end in Prag. a3 brings the traveller back to
            // Kragujevac, the trip's start, so dodajAranzmane accepts the round trip.
            Putovanje putovanje = new Putovanje("Kragujevac","Prag");
            List<Aranzman> aranzmani = new List<Aranzman>();

            Aranzman a1 = new Aranzman("Kragujevac","Budimpesta",3,20,false);
            List<Karta> karte1 = new List<Karta>();
            karte1.Add(new AutobuskaKarta("AUTOBUS_101","Kragujevac","Beograd",150,0.20));
            karte1.Add(new AvionskaKarta("AVION_102","Beograd","Budimpesta",320,1,true,true));
            // a1: 60 lodging + 30 bus + 420 plane = 510; the discount is only the plane's 160,
            // since lastMinute is false here.
            a1.dodajKarte(karte1);

            Aranzman a2 = new Aranzman("Budimpesta","Prag",5,20,true);
            List<Karta> karte2 = new List<Karta>();
            karte2.Add(new AvionskaKarta("AVION_201", "Budimpesta", "Prag", 442, 0.05, false, true));
            a2.dodajKarte(karte2);
            

            Aranzman a3 = new Aranzman("Prag","Kragujevac",0,0,true);
            List<Karta> karte3 = new List<Karta>();
            karte3.Add(new AvionskaKarta("AVION_301", "Prag", "Budimpesta", 442, 0.1, false, true));
            karte3.Add(new VoznaKarta("Voz_301", "Budimpesta", "Kragujevac", 470, 0.15));
            // a3: 44.2 plane + 70.5 train = 114.7; discount 22.1 + 5.55 = 27.65, as zero lodging
            // makes lastMinute add nothing.
            a3.dodajKarte(karte3);

            aranzmani.Add(a1);
            aranzmani.Add(a2);
            aranzmani.Add(a3);
            
            // The trip stores its list only through this call, so it must run before the totals
            // are read.
            putovanje.dodajAranzmane(aranzmani);

            // With a2 at 122.1 and 41.05, the totals are 746.8, 228.7 and 518.1, give or take
            // floating-point rounding.
            Console.WriteLine("Suma je {0}, ukupan popust je {1}, a sa popustom je {2}", putovanje.CenaPutovanja, putovanje.Vrednost, putovanje.CenaPutovanja - putovanje.Vrednost);
            
        }
    }
}

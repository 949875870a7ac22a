/*
 * Checks the Prvi variant of the travel model: the exact totals printed by the main run, ticket
 * prices and discounts, how arrangement discounts add up into a trip, and the destination errors.
 * The main run is expected to end with InvalidOperationException after printing. Arrangement
 * errors are read through ToString, which prefixes the lowercase ticket type. Trip errors are read
 * through Message or ToString.
 */
using System;
using System.Collections.Generic;
using Prvi;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class PrviTests
    {
        [Fact]
        public void Main_IspisujeCenuIPopust()
        {
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            // 746.8000000000001 minus 68.7 prints as 678.1, so the expected text depends on the
            // double rounding of each sum.
            Assert.Equal("Ukupna cena putovanja = 746.8000000000001\nUkupan popust = 68.7\nCena putovanja sa poustom = 678.1\n", ispis);
            Assert.IsType<InvalidOperationException>(kraj);
        }

        [Fact]
        public void Karte_CeneIPopusti()
        {
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            Assert.Equal(210, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).Popust, 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).Popust);
            Assert.Equal(320, new AvionskaKarta("A", "X", "Y", 320, 1, false, false).dajCenuKarte(), 6);
            Assert.Equal(5.55, new VoznaKarta("V", "X", "Y", 470, 0.15).Popust, 6);
            // Here the train discount is 5.55 for 470 and zero for 90.
            Assert.Equal(0, new VoznaKarta("V", "X", "Y", 90, 0.15).Popust);
        }

        [Fact]
        public void AranzmanIPutovanje_PopustSamoZaLastMinute()
        {
            var a1 = new Aranzman("Kragujevac", "Budimpesta", 3, 20.0, false);
            a1.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Kragujevac", "Budimpesta", 320, 1.0, true, true) });
            var a2 = new Aranzman("Budimpesta", "Kragujevac", 5, 20.0, true);
            // a2's plane and bus tickets chain Budimpesta to Beograd to Kragujevac, which matches
            // its two ends.
            a2.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Budimpesta", "Beograd", 442, 0.05, true, true), new AutobuskaKarta("B", "Beograd", "Kragujevac", 100, 0.5) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            putovanje.dodajAranzmane(new List<Aranzman> { a1, a2 });

            Assert.Equal(480, a1.CenaAranzmana, 6);
            // a1 is not last minute, so its discount is 0 even though its plane ticket carries
            // one.
            Assert.Equal(0, a1.Popust);
            Assert.Equal(91.05, a2.Popust, 6);
            Assert.Equal(752.1, putovanje.CenaPutovanja, 6);
            // The trip discount equals a1's 0 plus a2's 91.05.
            Assert.Equal(91.05, putovanje.Popust, 6);
        }

        [Fact]
        public void Provere_GreskeNoseTipKarteIAranzman()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", 3, 20.0, false);
            var pocetak = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Nis", "Budimpesta", 1, 1) }));
            var kraj = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new VoznaKarta("V", "Kragujevac", "Beograd", 1, 1) }));
            Assert.Equal("autobuska karta - Pocetna destinacija prve karte je razlicita od pocetne destinacije aranzmana!", pocetak.ToString());
            Assert.Equal("vozna karta - Krajnja destinacija poslednje karte je razlicita od krajnje destinacije aranzmana!", kraj.ToString());

            aranzman.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Kragujevac", "Budimpesta", 1, 1, false, false) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            // An arrangement from Nis with no tickets is rejected on the start check.
            var pogresanPocetak = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { new Aranzman("Nis", "Prag", 0, 0, false) }));
            var pogresanKraj = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { aranzman }));
            Assert.Equal("Pocetna destinacija prve karte je razlicita od pocetne destinacije putovanja!", pogresanPocetak.Message);
            // Here the arrangement text has a space before each newline and a leading space on the
            // ticket line.
            Assert.Equal("Aranzman: Kragujevac - Budimpesta \n A - Kragujevac -> Budimpesta \n  - Krajnja destinacija poslednje karte je razlicita od krajnje destinacije putovanja!", pogresanKraj.ToString());
            // The pair Kragujevac-Budimpesta and Budimpesta-Kragujevac is accepted for the
            // Kragujevac-Prag trip. The test passes only if this call throws nothing.
            putovanje.dodajAranzmane(new List<Aranzman> { aranzman, new Aranzman("Budimpesta", "Kragujevac", 0, 0, false) });
        }
    }
}

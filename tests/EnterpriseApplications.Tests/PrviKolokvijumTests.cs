/*
 * Checks the PrviKolokvijum travel model: the program's full printed output, ticket prices and
 * discounts, and the destination checks on arrangements and trips. Konzola.Pokreni and
 * Konzola.Ispis hand back captured text, and the assertions compare it with exact strings,
 * newlines included, so any change to spacing or number formatting fails them. Arrangement checks
 * are expected to print a message and carry on, while trip checks throw GreskaPutovanja.
 */
using System;
using System.Collections.Generic;
using PrviKolokvijum;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class PrviKolokvijumTests
    {
        [Fact]
        public void Main_IspisujeCenuPopustIPutovanje()
        {
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            Assert.StartsWith("Cena putovanja je: 946.8\n", ispis);
            // 672.8499999999999 is 946.8 minus 273.95 in double arithmetic, so the price with
            // discount is printed unrounded.
            Assert.Contains("\nPopust je: 273.95\nCena putovanja sa popustom je: 672.8499999999999\n", ispis);
            Assert.Contains("\nPutovanje:Kragujevac->Prag\nAranzman:Kragujevac-Budimpesta\nAUTOBUS_101-Kragujevac->Beograd\nAVION_102-Beograd->Budimpesta\nAranzman:Budimpesta-Prag\n", ispis);
            Assert.Null(kraj);
        }

        [Fact]
        public void Karte_CeneIPopusti()
        {
            // The bus ticket price is 150 times 0.2. The train discount is 49.95 for a base price
            // of 470 but zero for 100.
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            Assert.Equal(210, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).Popust, 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).Popust);
            Assert.Equal(320, new AvionskaKarta("A", "X", "Y", 320, 1, false, false).dajCenuKarte(), 6);
            Assert.Equal(49.95, new VoznaKarta("V", "X", "Y", 470, 0.15).Popust, 6);
            Assert.Equal(0, new VoznaKarta("V", "X", "Y", 100, 0.15).Popust);
        }

        [Fact]
        public void Provere_IspisujuIliBacajuGresku()
        {
            var aranzman = new Aranzman("Prag", "Beograd", false, 0, 0);
            string ispis = Konzola.Ispis(() =>
            {
                aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Nis", "Beograd", 1, 1) });
                // The first ticket was rejected, so ToString shows only the header with no ticket
                // lines.
                Assert.Equal("Aranzman:Prag-Beograd\n", aranzman.ToString());
                aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("C", "Prag", "Nis", 1, 1) });
            });
            // Each rejected ticket prints its own line: the ticket text, then the reason.
            Assert.Equal("B-Nis->Beograd-Pocetna destinacija nije ista!\nC-Prag->Nis-Krajnja destinacija nije ista!\n", ispis);

            var putovanje = new Putovanje("Kragujevac", "Prag");
            var pocetak = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { aranzman }));
            var kraj = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { new Aranzman("Kragujevac", "Prag", false, 1, 10) }));
            Assert.Equal("Pocetna destinacija nije ista!", pocetak.Message);
            Assert.Equal("Krajnja destinacija nije ista!", kraj.Message);
            // Both rejected arrangements leave the trip price at 0.
            Assert.Equal(0, putovanje.CenaPutovanja);
        }
    }
}

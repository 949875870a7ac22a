/*
 * Checks the ConsoleApplication1 travel model: the program's run output, ticket prices, and that
 * an arrangement or a trip takes in a list only when its ends match its own.
 */
using System;
using System.Collections.Generic;
using ConsoleApplication1;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ConsoleApplication1Tests
    {
        [Fact]
        public void Main_IspisujeAranzmaneBezKarataKojeNisuPrihvacene()
        {
            // The run should print two arrangements and then end with an
            // InvalidOperationException, which Pokreni hands back through kraj instead of
            // throwing.
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            Assert.Equal("Aranzman: Kragujevac-Budimpesta\nAranzman: Prag-Kragujevac\n", ispis);
            Assert.IsType<InvalidOperationException>(kraj);
        }

        [Fact]
        public void Karte_Cene()
        {
            var voz = new Voznakarta("V", "X", "Y", 0.5, 300);

            // The expected prices fit factor times base: 0.2 · 150 = 30 and 0.05 · 442 = 22.1.
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 0.2, 150).dajCenuKarte(), 6);
            Assert.Equal(260, new AvionskaKarta("A", "X", "Y", 1, 320, true, true).dajCenuKarte(), 6);
            Assert.Equal(22.1, new AvionskaKarta("A", "X", "Y", 0.05, 442, false, false).dajCenuKarte(), 6);
            Assert.Equal(5, voz.Popust, 6);
            // 0.5 · 300 = 150, less the Popust of 5, gives 145; below, 0.2 · 150 = 30, less a set
            // Popust of 10, gives 20.
            Assert.Equal(145, voz.dajCenuKarte(), 6);
            var jeftinVoz = new Voznakarta("V", "X", "Y", 0.2, 150);
            Assert.Equal(30, jeftinVoz.dajCenuKarte(), 6);
            jeftinVoz.Popust = 10;
            Assert.Equal(20, jeftinVoz.dajCenuKarte(), 6);
            var lastMinute = new AvionskaKarta("A", "X", "Y", 0.05, 442, false, true);
            // The last flag halves the flight price, so 22.1 becomes 11.05.
            Assert.Equal(11.05, lastMinute.dajCenuKarte(), 6);
        }

        [Fact]
        public void AranzmanIPutovanje_PrihvatajuSamoListuKojaSePoklapaNaKrajevima()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            // This list ends in Prag, not Budimpesta, so it is expected to be dropped without an
            // exception.
            aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B1", "Kragujevac", "Prag", 0.2, 150) });
            aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B2", "Kragujevac", "Beograd", 0.2, 150), new AutobuskaKarta("B3", "Beograd", "Budimpesta", 1, 320) });
            // 410 = 30 + 320 for the two bus tickets, plus 3 · 20.
            Assert.Equal(410, aranzman.CenaAranzmana, 6);
            Assert.Equal("Aranzman: Kragujevac-Budimpesta B2 Kragujevac-Beograd B3 Beograd-Budimpesta", aranzman.ToString());

            var putovanje = new Putovanje("Kragujevac", "Prag");
            putovanje.dodajAranzmane(new List<Aranzman> { aranzman });
            Assert.Equal("putovanje: Kragujevac->Prag", putovanje.ToString());
            var doPraga = new Aranzman("Kragujevac", "Prag", 0, 0, false);
            putovanje.dodajAranzmane(new List<Aranzman> { doPraga });
            Assert.Equal("putovanje: Kragujevac->Prag Aranzman: Kragujevac-Prag", putovanje.ToString());
        }
    }
}

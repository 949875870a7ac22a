/*
 * Checks the PrviKol travel model: the program's printed price and discount, ticket prices and
 * discounts, arrangement and trip totals and text. It also checks that rejected lists raise errors
 * and leave totals unchanged.
 */
using System;
using System.Collections.Generic;
using PrviKol;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class PrviKolTests
    {
        [Fact]
        public void Main_IspisujeCenuIPopust()
        {
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            // The long decimal is ordinary double rounding in the printed sum.
            Assert.Equal("cena putavanje je 746.8000000000001\npopust je 260.7\n", ispis);
            Assert.Null(kraj);
        }

        [Fact]
        public void Karte_CeneIPopusti()
        {
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            Assert.Equal(420, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).dajCenuKarte(), 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).Popust);
            // With the last flag set, the discount is half of 442 · 0.05 = 22.1, so 11.05.
            Assert.Equal(11.05, new AvionskaKarta("A", "X", "Y", 442, 0.05, false, true).Popust, 6);
            Assert.Equal(5.55, new VoznaKarta("V", "X", "Y", 470, 0.15).Popust, 6);
        }

        [Fact]
        public void AranzmanIPutovanje_CenaIPopust()
        {
            var a1 = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            a1.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Kragujevac", "Beograd", 150, 0.2), new AvionskaKarta("A", "Beograd", "Budimpesta", 320, 1, true, true) });
            var a2 = new Aranzman("Budimpesta", "Prag", 5, 20, true);
            a2.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Budimpesta", "Prag", 442, 0.05, false, true) });
            var a3 = new Aranzman("Prag", "Kragujevac", 0, 0, true);
            a3.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Prag", "Kragujevac", 100, 1) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            putovanje.dodajAranzmane(new List<Aranzman> { a1, a2, a3 });

            // 510 = 30 for the bus + 420 for the flight + 3 · 20.
            Assert.Equal(510, a1.CenaAranzmana, 6);
            Assert.Equal(216, a1.Popust, 6);
            // 732.1 = 510 + 122.1 + 100, which fits 442 · 0.05 + 5 · 20 for the second arrangement
            // and 100 · 1 for the third.
            Assert.Equal(732.1, putovanje.CenaPutovanja, 6);
            Assert.Equal(233.05, putovanje.Popust, 6);
            // Arrangement texts are joined with no separator, and each ticket sits on its own line
            // after a newline.
            Assert.Equal("Putovanje:Kragujevac->PragAranzman:Kragujevac-Budimpesta\nB-Kragujevac->Beograd\nA-Beograd->BudimpestaAranzman:Budimpesta-Prag\nA-Budimpesta->PragAranzman:Prag-Kragujevac\nB-Prag->Kragujevac", putovanje.ToString());
        }

        [Fact]
        public void Provere_GreskeNoseTipKarteIAranzman()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            var pocetak = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new VoznaKarta("V", "Nis", "Budimpesta", 1, 1) }));
            var kraj = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Kragujevac", "Beograd", 1, 1, false, false) }));
            // The error text is the ticket kind, a dash, and the message.
            Assert.Equal("vozna-pocetne destinacije se ne poklapaju", pocetak.ToString());
            Assert.Equal("avionska-kranje destinacije se ne poklapaju", kraj.ToString());
            // Both lists failed, so the price holds only 3 · 20 = 60 and no ticket price.
            Assert.Equal(60, aranzman.CenaAranzmana, 6);

            aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Kragujevac", "Budimpesta", 1, 1) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            var pogresanPocetak = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { new Aranzman("Nis", "Prag", 0, 0, false) }));
            var pogresanKraj = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { aranzman }));
            // Message holds only the reason; ToString below also puts the arrangement's text in
            // front of it.
            Assert.Equal("Ne poklapa se prvi", pogresanPocetak.Message);
            // A rejected list leaves the trip's price at 0.
            Assert.Equal(0, putovanje.CenaPutovanja);
            Assert.Equal("Aranzman:Kragujevac-Budimpesta\nB-Kragujevac->Budimpesta Ne poklapa se poslednji", pogresanKraj.ToString());
        }
    }
}

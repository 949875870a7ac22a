using System;
using System.Collections.Generic;
using I;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ITests
    {
        [Fact]
        public void Main_IspisujeSumuIPopust()
        {
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            // The long decimals are ordinary double rounding left in the printed sums.
            Assert.Equal("Suma je 746.8000000000001, ukupan popust je 228.70000000000002, a sa popustom je 518.1\n", ispis);
            Assert.Null(kraj);
        }

        [Fact]
        public void Karte_CeneIPopusti()
        {
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            // The flight's price is 420 here, but its Vrednost is 160 with both flags set and 0
            // with neither.
            Assert.Equal(420, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).dajCenuKarte(), 6);
            Assert.Equal(160, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).Vrednost, 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, false, false).Vrednost);
            // The train with base 470 gets a Vrednost of 5.55, and the one with base 90 gets 0.
            Assert.Equal(5.55, new VoznaKarta("V", "X", "Y", 470, 0.15).Vrednost, 6);
            Assert.Equal(0, new VoznaKarta("V", "X", "Y", 90, 0.15).Vrednost);
        }

        [Fact]
        public void AranzmanIPutovanje_CenaIPopust()
        {
            var a1 = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            a1.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Kragujevac", "Beograd", 150, 0.2), new AvionskaKarta("A", "Beograd", "Budimpesta", 320, 1, true, true) });
            var a2 = new Aranzman("Budimpesta", "Kragujevac", 5, 20, true);
            a2.dodajKarte(new List<Karta> { new VoznaKarta("V", "Budimpesta", "Kragujevac", 470, 0.15) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            putovanje.dodajAranzmane(new List<Aranzman> { a1, a2 });

            // 510 = 30 for the bus + 420 for the flight + 3 · 20.
            Assert.Equal(510, a1.CenaAranzmana, 6);
            Assert.Equal(160, a1.Vrednost, 6);
            Assert.Equal(35.55, a2.Vrednost, 6);
            // 680.5 = 510 + 170.5, where 170.5 = 470 · 0.15 + 5 · 20.
            Assert.Equal(680.5, putovanje.CenaPutovanja, 6);
            // 195.55 = 160 + 35.55, the Vrednost of the two arrangements.
            Assert.Equal(195.55, putovanje.Vrednost, 6);
        }

        [Fact]
        public void Provere_GreskeNoseTipKarteIAranzman()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            var avion = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new AvionskaKarta("A", "Nis", "Y", 1, 1, false, false) }));
            var voz = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new VoznaKarta("V", "Nis", "Y", 1, 1) }));
            // The error text starts with the ticket kind, so flight and train failures read
            // differently.
            Assert.Equal("Avionska karta-Nije ista destinacija!", avion.ToString());
            Assert.Equal("Vozna karta-Nije ista destinacija!", voz.ToString());

            var putovanje = new Putovanje("Kragujevac", "Prag");
            var drugi = new Aranzman("Budimpesta", "Beograd", 0, 0, false);
            var pocetak = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { drugi }));
            // aranzman starts the trip correctly, so the failure is on the end, and it is reported
            // with drugi, the last arrangement.
            var kraj = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { aranzman, drugi }));
            Assert.Equal("Aranzman: Budimpesta-Beograd-Ne poklapa se pocetna destinacija aranzmana!", pocetak.ToString());
            Assert.Equal("Aranzman: Budimpesta-Beograd-Ne poklapa se krajnja destinacija aranzmana!", kraj.ToString());
            putovanje.dodajAranzmane(new List<Aranzman> { aranzman, new Aranzman("Budimpesta", "Kragujevac", 0, 0, false) });
        }
    }
}

/*
 * Checks the IPopravni travel model: the program's printed trip, ticket prices and discounts,
 * arrangement and trip totals, and the errors raised when ends don't match. Popust and the price
 * totals compute their value when assigned, so the tests assign 0 before reading them.
 */
using System;
using System.Collections.Generic;
using IPopravni;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class IPopravniTests
    {
        [Fact]
        public void Main_IspisujePutovanje()
        {
            // The run should print the whole trip on one line and finish without an exception.
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            Assert.Equal("Putovanje: Kragujevac-Prag Aranzman: Kragujevac-Budimpesta AUTOBUS_101-Kragujevac->BeogradAVION_102-Beograd->BudimpestaAranzman: Budimpesta-Prag AVION_201-Budimpesta->PragAranzman: Prag-Kragujevac AVION_301-Prag->BudimpestaVoz_301-Budimpesta->Kragujevac\n", ispis);
            Assert.Null(kraj);
        }

        [Fact]
        public void Karte_CeneIPopustiSeRacunajuUSetteru()
        {
            var sPrtljagom = new AvionskaKarta(true, true, "A", "X", "Y", 320, 1);
            var bezPrtljaga = new AvionskaKarta(false, false, "A", "X", "Y", 442, 0.1);
            var dugVoz = new VoznaKarta("V", "X", "Y", 470, 0.15);
            var kratakVoz = new VoznaKarta("V", "X", "Y", 100, 0.15);
            // A chained assignment passes 0 to each setter; the values read back are the computed
            // ones, not 0.
            sPrtljagom.Popust = bezPrtljaga.Popust = dugVoz.Popust = kratakVoz.Popust = 0;

            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            Assert.Equal(420, sPrtljagom.dajCenuKarte(), 6);
            // 442 · 0.1 = 44.2, the same factor-times-base pattern as the bus ticket's 150 · 0.2 =
            // 30.
            Assert.Equal(44.2, bezPrtljaga.dajCenuKarte(), 6);
            Assert.Equal(0.005, sPrtljagom.Popust, 6);
            Assert.Equal(0.1, bezPrtljaga.Popust, 6);
            // The 470 train gets a computed discount of 0.0555, while the 100 train reads back the
            // same 0.15 as its factor.
            Assert.Equal(0.0555, dugVoz.Popust, 6);
            Assert.Equal(0.15, kratakVoz.Popust, 6);
        }

        [Fact]
        public void AranzmanIPutovanje_SabirajuCeneIPopusteAranzmana()
        {
            var a1 = new Aranzman("Kragujevac", "Budimpesta", false, 3, 20);
            a1.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Kragujevac", "Beograd", 150, 0.2), new AvionskaKarta(true, true, "A", "Beograd", "Budimpesta", 320, 1) });
            var a2 = new Aranzman("Budimpesta", "Prag", true, 5, 20);
            a2.dodajKarte(new List<Karta> { new AvionskaKarta(false, true, "A", "Budimpesta", "Prag", 442, 0.05) });
            var putovanje = new Putovanje("Kragujevac", "Budimpesta");
            putovanje.dodajAranzmane(new List<Aranzman> { a1, a2 });
            // Assigning 0 makes each setter recompute the value from the tickets and arrangements
            // already added.
            a1.CenaAranzmana = a2.CenaAranzmana = a1.Popust = a2.Popust = 0;
            putovanje.CenaPutovanja = putovanje.Popust = 0;

            // 510 = 30 for the bus + 420 for the flight + 3 · 20.
            Assert.Equal(510, a1.CenaAranzmana, 6);
            Assert.Equal(0, a1.Popust);
            Assert.Equal(6, a2.Popust, 6);
            // 632.1 = 510 + 122.1, which fits 442 · 0.05 = 22.1 for the flight plus 5 · 20.
            Assert.Equal(632.1, putovanje.CenaPutovanja, 6);
            Assert.Equal(6, putovanje.Popust, 6);
        }

        [Fact]
        public void Provere_KrajeviAranzmanaIPutovanja()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", false, 3, 20);
            var pocetak = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B1", "Nis", "Budimpesta", 1, 1) }));
            var kraj = Assert.Throws<GreskaAranzmana>(() => aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B2", "Kragujevac", "Beograd", 1, 1) }));
            // The error text joins the ticket's text with the message: a start mismatch for B1 and
            // an end mismatch for B2.
            Assert.Equal("B1-Nis->Budimpesta-Pocetne destinacije se ne poklapaju", pocetak.ToString());
            Assert.Equal("B2-Kragujevac->Beograd-Krajnje destinacije se ne poklapaju", kraj.ToString());

            var putovanje = new Putovanje("Kragujevac", "Prag");
            var pogresanPocetak = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { new Aranzman("Nis", "Prag", false, 0, 0) }));
            var pogresanKraj = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzmane(new List<Aranzman> { aranzman }));
            Assert.Equal("Aranzman: Nis-Prag -Pocetna destinacija se ne poklapa", pogresanPocetak.ToString());
            Assert.Equal("Aranzman: Kragujevac-Budimpesta -Krajnje destinacije se ne poklapaju", pogresanKraj.ToString());
            putovanje.dodajAranzmane(new List<Aranzman> { aranzman, new Aranzman("Prag", "Kragujevac", false, 0, 0) });
        }
    }
}

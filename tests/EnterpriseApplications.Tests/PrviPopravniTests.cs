/*
 * Checks the prviPopravni variant of the travel model, whose output uses spaced separators and
 * whose checks throw instead of printing. The main run must print the trip, its price and its
 * discount, and then end with InvalidOperationException. Arrangement errors carry the ticket type
 * as a prefix, and a trip error embeds the whole arrangement text.
 */
using System;
using System.Collections.Generic;
using prviPopravni;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class PrviPopravniTests
    {
        [Fact]
        public void Main_IspisujePutovanjeCenuIPopust()
        {
            string ispis = Konzola.Pokreni(typeof(Putovanje), out Exception kraj);

            Assert.StartsWith("Putovanje: Kragujevac -> Prag\nAranzman: Kragujevac - Budimpesta\nAUTOBUS_101 - Kragujevac -> Beograd\n", ispis);
            Assert.Contains("Cena putovanja bez popusta iznosi: 746.8", ispis);
            Assert.Contains("Popust putovanja iznosi: 278.7\n", ispis);
            Assert.IsType<InvalidOperationException>(kraj);
        }

        [Fact]
        public void Karte_PopustAvionskeIVozneKarte()
        {
            Assert.Equal(210, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).Popust, 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).Popust);
            // For the same 470 and 0.15, this variant gives 5.55 rather than the 49.95 of
            // PrviKolokvijum, and 80 gives no discount.
            Assert.Equal(5.55, new VoznaKarta("V", "X", "Y", 470, 0.15).Popust, 6);
            Assert.Equal(0, new VoznaKarta("V", "X", "Y", 80, 0.15).Popust);
        }

        [Fact]
        public void Aranzman_LastMinuteDodajePopustNaNocenja()
        {
            var karte = new List<Karta> { new AutobuskaKarta("B", "Budimpesta", "Prag", 100, 0.5) };
            var obican = new Aranzman("Budimpesta", "Prag", 5, 20, false);
            var lastMinute = new Aranzman("Budimpesta", "Prag", 5, 20, true);
            // The same list is given to both arrangements, which differ only in the last
            // constructor flag.
            obican.DodajKartu(karte);
            lastMinute.DodajKartu(karte);

            // 150 matches the bus ticket's 100 times 0.5, plus 5 times 20.
            Assert.Equal(150, obican.CenaAranzmana, 6);
            Assert.Equal(0, obican.Popust);
            // The flag alone turns the discount from 0 into 30.
            Assert.Equal(30, lastMinute.Popust, 6);
        }

        [Fact]
        public void Provere_GreskeNoseTipKarteIliAranzman()
        {
            var aranzman = new Aranzman("Kragujevac", "Budimpesta", 3, 20, false);
            var pocetak = Assert.Throws<GreskaAranzmana>(() => aranzman.DodajKartu(new List<Karta> { new VoznaKarta("V", "Nis", "Budimpesta", 1, 1) }));
            var kraj = Assert.Throws<GreskaAranzmana>(() => aranzman.DodajKartu(new List<Karta> { new AutobuskaKarta("B", "Kragujevac", "Beograd", 1, 1) }));
            Assert.Equal("Vozna karta - Pocetne destinacije se ne slazu", pocetak.Message);
            Assert.Equal("Autobuska karta - Krajnje destinacije se ne slazu", kraj.Message);

            // After two rejected lists, the arrangement still accepts a matching ticket.
            aranzman.DodajKartu(new List<Karta> { new AvionskaKarta("A", "Kragujevac", "Budimpesta", 1, 1, false, false) });
            var putovanje = new Putovanje("Kragujevac", "Prag");
            var greska = Assert.Throws<GreskaPutovanja>(() => putovanje.dodajAranzman(new List<Aranzman> { aranzman }));
            // The message is the arrangement's ToString text, with its ticket line and trailing
            // newline, followed by the reason.
            Assert.Equal("Aranzman: Kragujevac - Budimpesta\nA - Kragujevac -> Budimpesta\n - krajnja destinacija aranzmana i pocetna destinacija putovanja se ne slazu!", greska.Message);
        }
    }
}

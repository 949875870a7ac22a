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

            Assert.StartsWith("Cena putovanja je: 749.4", ispis);
            Assert.Contains("\nPopust je: 127.9\nCena putovanja sa popustom je: 621.5", ispis);
            Assert.Contains("\nPutovanje:Kragujevac->Prag\nAranzman:Kragujevac-Budimpesta\n", ispis);
            Assert.Null(kraj);
        }

        [Fact]
        public void Karte_CeneIPopusti()
        {
            Assert.Equal(30, new AutobuskaKarta("B", "X", "Y", 150, 0.2).dajCenuKarte(), 6);
            Assert.Equal(210, new AvionskaKarta("A", "X", "Y", 320, 1, true, true).Popust, 6);
            Assert.Equal(0, new AvionskaKarta("A", "X", "Y", 320, 1, true, false).Popust);
            Assert.Equal(320, new AvionskaKarta("A", "X", "Y", 320, 1, false, false).dajCenuKarte(), 6);
            Assert.Equal(49.95, new VoznaKarta("V", "X", "Y", 470, 0.15).Popust, 6);
            Assert.Equal(0, new VoznaKarta("V", "X", "Y", 100, 0.15).Popust);
        }

        [Fact]
        public void Greske_TekstKarteIliAranzmanaPaPoruka()
        {
            var aranzman = new Aranzman("Prag", "Beograd", false, 0, 0);
            aranzman.dodajKarte(new List<Karta> { new AutobuskaKarta("B", "Nis", "Beograd", 1, 1) });

            Assert.Equal("B-Nis->Beograd-Pocetna destinacija nije ista!", new GreskaAranzmana(new AutobuskaKarta("B", "Nis", "Beograd", 1, 1), "Pocetna destinacija nije ista!").ToString());
            Assert.Equal("Aranzman:Prag-Beograd\nB-Nis->Beograd\nKrajnja destinacija nije ista!", new GreskaPutovanja(aranzman, "Krajnja destinacija nije ista!").ToString());
        }
    }
}

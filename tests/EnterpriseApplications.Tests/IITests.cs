/*
 * Checks the II tree. Full enumeration from Glava runs from most to fewest points, while the
 * filtered one returns matches in ascending order. The indexer counts ranks from the top, and an
 * equal score goes to the left.
 */
using System;
using System.Linq;
using II;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class IITests
    {
        /// <summary>
        /// Index and year are always 1 and 2012, so students differ only by name, points and birth
        /// year.
        /// </summary>
        private static Student Novi(string ime, double poeni, int godinaRodjenja = 1991)
        {
            var student = new Student(1, 2012, ime, new DateTime(godinaRodjenja, 1, 1));
            student.BrojPoena = poeni;
            return student;
        }

        [Fact]
        public void Prozor_ListaKriterijumIRang()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(Novi("Ana", 10));
            stablo.dodajVrednost(Novi("Boza", 5));
            stablo.dodajVrednost(Novi("Ceca", 12));
            stablo.dodajVrednost(Novi("Eva", 6, 1990));

            Assert.Equal(new[] { "Ceca", "Ana", "Eva", "Boza" }, stablo.vratiEnumerator(stablo.Glava).Select(s => s.ImeIPrezime));
            Assert.Equal(new[] { "Ana", "Ceca" }, stablo.vratiEnumeratorPremaSelekciji(x => x.BrojPoena > 15.0 / 2, stablo.Glava).Select(s => s.ImeIPrezime));
            Assert.Equal(new[] { "Boza" }, stablo.vratiEnumeratorPremaSelekciji(x => x.BrojPoena < 15.0 / 2 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992), stablo.Glava).Select(s => s.ImeIPrezime));
            // From the top the order is Ceca 12, Ana 10, Eva 6, so rank 2 is Eva.
            Assert.Equal("Eva", stablo[2].ImeIPrezime);
        }

        [Fact]
        public void Stablo_JednakiPoeniIduLevoARangVanOpsegaJeNull()
        {
            var stablo = new BinarnoStablo<Student>();
            var prvi = Novi("Prvi", 7);
            var drugi = Novi("Drugi", 7);
            stablo.dodajVrednost(prvi);
            stablo.dodajVrednost(drugi);

            Assert.Same(drugi, stablo.Glava.Levi.Vrednost);
            // Two nodes give ranks 0 and 1 only.
            Assert.Null(stablo[2]);
        }
    }
}

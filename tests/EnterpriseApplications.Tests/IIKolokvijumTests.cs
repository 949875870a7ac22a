/*
 * Checks the IIKolokvijum tree. lista() returns students from most to fewest points, and on equal
 * points a later student comes ahead of an earlier one. The indexer counts from the top and gives
 * null past the end, and lista() on an empty tree throws.
 */
using System;
using System.Linq;
using IIKolokvijum;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class IIKolokvijumTests
    {
        private static BinarnoStablo<Student> Stablo()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.Dodaj(new Student(1, 2012, "Ana", new DateTime(1991, 1, 1)) { BrojPoena = 12 });
            stablo.Dodaj(new Student(2, 2012, "Boza", new DateTime(1992, 1, 1)) { BrojPoena = 4 });
            stablo.Dodaj(new Student(3, 2012, "Ceca", new DateTime(1990, 1, 1)) { BrojPoena = 9 });
            stablo.Dodaj(new Student(4, 2012, "Deki", new DateTime(1992, 1, 1)) { BrojPoena = 9 });
            stablo.Dodaj(new Student(5, 2012, "Eva", new DateTime(1990, 1, 1)) { BrojPoena = 6 });
            return stablo;
        }

        [Fact]
        public void Prozor_KriterijumiIRangCelogStabla()
        {
            var stablo = Stablo();
            // A bare Student that carries only the threshold 15 / 2 = 7.5, used as the comparison
            // bound.
            var prag = new Student { BrojPoena = 15 / 2.0 };

            // Reading twice checks that lista() and the indexer give the same answers on a second
            // call.
            for (int citanje = 0; citanje < 2; citanje++)
            {
                // Deki comes before Ceca, although both have 9 points and Ceca was added first.
                Assert.Equal(new[] { "Ana", "Deki", "Ceca" }, stablo.lista().Where(a => a.CompareTo(prag) == 1).Select(s => s.ImeIPrezime));
                Assert.Equal(new[] { "Ana", "Deki" }, stablo.lista().Where(a => a.CompareTo(prag) == 1 && (a.DatumRodjenja.Year == 1991 || a.DatumRodjenja.Year == 1992)).Select(s => s.ImeIPrezime));
                Assert.Equal("Ana", stablo[0].ImeIPrezime);
                Assert.Equal("Boza", stablo[4].ImeIPrezime);
                Assert.Null(stablo[5]);
            }
            Assert.True(stablo[0].Equals(stablo[0]));
        }

        [Fact]
        public void Stablo_PraznoStabloNemaListu()
        {
            var izuzetak = Assert.Throws<Exception>(() => new BinarnoStablo<Student>().lista());
            Assert.Equal("Nema vrednost", izuzetak.Message);
        }
    }
}

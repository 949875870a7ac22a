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
            stablo.Dodaj(new Student(1, 2012, "Ana", new DateTime(1991, 1, 1)) { BrojPoena = 10 });
            stablo.Dodaj(new Student(2, 2012, "Boza", new DateTime(1993, 1, 1)) { BrojPoena = 5 });
            return stablo;
        }

        [Fact]
        public void Prozor_RangIKriterijumIznadPolovine()
        {
            Assert.Equal("Ana", Stablo()[0].ImeIPrezime);

            var prag = new Student { BrojPoena = 15 / 2.0 };
            var kriterijum = Stablo().lista().Where(a => a.CompareTo(prag) == 1 && (a.DatumRodjenja.Year == 1991 || a.DatumRodjenja.Year == 1992));
            Assert.Equal(new[] { "Ana" }, kriterijum.Select(s => s.ImeIPrezime));
        }

        [Fact]
        public void Stablo_RangVanOpsegaJeNullAPraznoStabloNemaListu()
        {
            Assert.Null(Stablo()[5]);
            var izuzetak = Assert.Throws<Exception>(() => new BinarnoStablo<Student>().lista());
            Assert.Equal("Nema vrednost", izuzetak.Message);
        }
    }
}

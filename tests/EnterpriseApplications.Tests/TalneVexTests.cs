/*
 * Checks TalneVex's BinarnoStablo of students: the enumeration order under a filter, the ranking
 * made by sorting the filtered list, and the index lookup that returns null past the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalneVex;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class TalneVexTests
    {
        /// <summary>
        /// The window's four seeded students, added in the same order.
        /// </summary>
        private static BinarnoStablo<Student> Stablo()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(new Student(1, 2012, "Pera Peric", new DateTime(1991, 1, 1)) { BrojPoena = 20 });
            stablo.dodajVrednost(new Student(17, 2012, "Mika Lazic", new DateTime(1993, 1, 1)) { BrojPoena = 13 });
            stablo.dodajVrednost(new Student(15, 2012, "Joca Jecic", new DateTime(1993, 1, 1)) { BrojPoena = 12 });
            stablo.dodajVrednost(new Student(15, 2012, "Mikisa", new DateTime(1992, 1, 1)) { BrojPoena = 12 });
            return stablo;
        }

        [Fact]
        public void Prozor_PocetnaListaKriterijumiIRang()
        {
            var stablo = Stablo();

            // The filter matches everyone, and students come out by ascending points, with the
            // tied 12s in insertion order.
            Assert.Equal(new[] { "Joca Jecic", "Mikisa", "Mika Lazic", "Pera Peric" }, stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena > -1).Select(s => s.ImeIPrezime));
            // 15 / 2 is integer division, giving 7, so only the birth-year test narrows the set to
            // Pera and Mikisa.
            List<Student> rang = stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena > 15 / 2 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).ToList();
            // Sort uses Student's own comparison, which puts 20 points before 12.
            rang.Sort();
            Assert.Equal(new[] { "Pera Peric", "Mikisa" }, rang.Select(s => s.ImeIPrezime));
            Assert.Equal("Mikisa", rang[2 - 1].ImeIPrezime);
        }

        [Fact]
        public void Stablo_RangVanOpsegaJeNull()
        {
            var stablo = Stablo();

            Assert.Equal("Pera Peric", stablo[3].ImeIPrezime);
            // Four students fill indexes 0 to 3, so index 4 gives null rather than an exception.
            Assert.Null(stablo[4]);
        }
    }
}

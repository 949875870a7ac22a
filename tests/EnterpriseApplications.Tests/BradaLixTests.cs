/*
 * Checks the BradaLix tree of students. A filtered enumeration returns students from most to
 * fewest points, and equal points keep the order in which students were added. An out-of-range
 * rank returns the root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BradaLix;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class BradaLixTests
    {
        /// <summary>
        /// Seeds four students: Ana 10, Boza 7.2, Ceca 12 and Deki 10. Ana and Deki tie, and Ana,
        /// added first, is the root.
        /// </summary>
        private static BinarnoStablo<Student> Stablo()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(new Student(1, 2012, "Ana", new DateTime(1991, 1, 1), 10));
            stablo.dodajVrednost(new Student(2, 2012, "Boza", new DateTime(1992, 1, 1), 7.2));
            stablo.dodajVrednost(new Student(3, 2012, "Ceca", new DateTime(1990, 1, 1), 12));
            stablo.dodajVrednost(new Student(4, 2012, "Deki", new DateTime(1992, 1, 1), 10));
            return stablo;
        }

        [Fact]
        public void Prozor_ListaKriterijumIPozicija()
        {
            var stablo = Stablo();

            Assert.Equal(new[] { "Ceca", "Ana", "Deki", "Boza" }, stablo.VratiEnumeratorPremaSelekciji(x => true).Select(s => s.ImeIPrezime));
            // 15 / 2 is 7.5, so Boza at 7.2 drops out, and reversing the descending result gives
            // Deki, Ana, Ceca.
            List<Student> desno = stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena > double.Parse("15") / 2).ToList();
            desno.Reverse();
            Assert.Equal(new[] { "Deki", "Ana", "Ceca" }, desno.Select(s => s.ImeIPrezime));
            Assert.Equal(new[] { "Boza" }, stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena < double.Parse("15") / 2 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).Select(s => s.ImeIPrezime));
        }

        [Fact]
        public void Stablo_RangVanOpsegaDajeKoren()
        {
            var stablo = Stablo();

            Assert.Equal("Ana", stablo[99].ImeIPrezime);
        }
    }
}

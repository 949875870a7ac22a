/*
 * Checks the PopravniII tree using the window's seed list. Enumeration runs from most to fewest
 * points, and an equal score comes after the earlier one. The indexer counts ranks from the top
 * and returns null out of range.
 */
using System;
using System.Linq;
using PopravniII;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class PopravniIITests
    {
        /// <summary>
        /// The window's seed list, added to the tree in the same order.
        /// </summary>
        private static BinarnoStablo<Student> Stablo()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(new Student(2, 2011, "Mika mikic", new DateTime(1990, 1, 3)) { BrojPoena = 7 });
            stablo.dodajVrednost(new Student(1, 2010, "Jovan Jovanovic", new DateTime(1992, 1, 1)) { BrojPoena = 6 });
            stablo.dodajVrednost(new Student(1, 2010, "Milan Milanovic", new DateTime(1991, 1, 1)) { BrojPoena = 3 });
            stablo.dodajVrednost(new Student(1, 2012, "Pera Peric", new DateTime(1991, 1, 1)) { BrojPoena = 15 });
            stablo.dodajVrednost(new Student(1, 2010, "Ivan Ivanovic", new DateTime(1992, 1, 1)) { BrojPoena = 8 });
            stablo.dodajVrednost(new Student(3, 2012, "Marko Markovic", new DateTime(1991, 1, 1)) { BrojPoena = 7.5 });
            return stablo;
        }

        [Fact]
        public void Prozor_PocetnaListaKriterijumiIRang()
        {
            var stablo = Stablo();
            // 15 / 2 = 7.5 is the threshold, and a score of exactly 7.5 counts as passing.
            double max = 15.0 / 2;

            Assert.Equal(new[] { 15, 8, 7.5, 7, 6, 3 }, stablo.VratiEnumeratorPremaSelekciji(x => true).Select(s => s.BrojPoena));
            Assert.Equal(new[] { 15, 8, 7.5 }, stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena >= max).Select(s => s.BrojPoena));
            // The 7-point student born in 1990 is left out, which leaves the 6 and the 3 in
            // descending order; reversing the list puts the 3 first.
            var nisuPolozili = stablo.VratiEnumeratorPremaSelekciji(x => x.BrojPoena < max && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1992)).ToList();
            nisuPolozili.Reverse();
            Assert.Equal(new[] { "Milan Milanovic", "Jovan Jovanovic" }, nisuPolozili.Select(s => s.ImeIPrezime));
            // Rank 1 - 1 = 0 is the top score, the student with 15.
            Assert.Equal("Pera Peric", stablo[1 - 1].Vrednost.ImeIPrezime);
        }

        [Fact]
        public void Stablo_JednakiPoeniIduPosleRanijegARangVanOpsegaJeNull()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(new Student(1, 2012, "Prvi", new DateTime(1991, 1, 1)) { BrojPoena = 7 });
            stablo.dodajVrednost(new Student(2, 2012, "Drugi", new DateTime(1991, 1, 1)) { BrojPoena = 7 });

            Assert.Equal(new[] { "Prvi", "Drugi" }, stablo.VratiEnumeratorPremaSelekciji(x => true).Select(s => s.ImeIPrezime));
            // Compares each listed student with the value at rank 1, which should be the second
            // one added.
            Assert.Equal(new[] { "Prvi", "Drugi" }, stablo.VratiEnumeratorPremaSelekciji(x => true).Select(s => stablo[1].Vrednost == s ? "Drugi" : "Prvi"));
            // Ranks below 0 or at Count give null rather than throwing.
            Assert.Null(stablo[-1]);
            Assert.Null(stablo[2]);
        }
    }
}

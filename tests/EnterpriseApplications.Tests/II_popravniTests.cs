/*
 * Checks the II_popravni tree of nodes. Enumeration yields nodes in ascending order of points, and
 * an equal score is placed to the left and listed first. The indexer counts from the fewest points
 * and returns null out of range. Obidji walks the tree in three orders, and StampajStablo prints a
 * subtree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using II_popravni;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class II_popravniTests
    {
        /// <summary>
        /// Adds the student as the window does: only when no node has its index and year.
        /// </summary>
        private static void Dodaj(BinarnoStablo<Student> stablo, Student s)
        {
            // Scans every node, so each addition costs a full pass; a match on both index and year
            // skips the insert.
            bool postoji = false;
            foreach (Cvor<Student> cvor in stablo)
                if (cvor.Vrednost.Indeks == s.Indeks && cvor.Vrednost.GodinaUpisa == s.GodinaUpisa)
                    postoji = true;
            if (!postoji)
                stablo.DodajVrednost(s);
        }

        private static List<string> Lista(BinarnoStablo<Student> stablo)
        {
            var imena = new List<string>();
            foreach (Cvor<Student> cvor in stablo)
                imena.Add(cvor.Vrednost.ImeIPrezime);
            return imena;
        }

        [Fact]
        public void Prozor_DodajBezDuplikataIndeksaIGodine()
        {
            var stablo = new BinarnoStablo<Student>();
            Dodaj(stablo, new Student(1, 2012, "Ana", new DateTime(1991, 1, 1), 10));
            Dodaj(stablo, new Student(2, 2012, "Boza", new DateTime(1991, 1, 1), 5));
            // This student has the same index and year as Ana, so it is skipped. Ceca shares the
            // index but not the year, so she is added.
            Dodaj(stablo, new Student(1, 2012, "Ana opet", new DateTime(1991, 1, 1), 3));
            Dodaj(stablo, new Student(1, 2013, "Ceca", new DateTime(1991, 1, 1), 12));

            Assert.Equal(new[] { "Boza", "Ana", "Ceca" }, Lista(stablo));
        }

        [Fact]
        public void Stablo_JednakiPoeniIduLevoIListajuSePrvi()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.DodajVrednost(new Student(1, 2012, "Prvi", new DateTime(1991, 1, 1), 5));
            stablo.DodajVrednost(new Student(2, 2012, "Drugi", new DateTime(1991, 1, 1), 5));

            Assert.Equal(new[] { "Drugi", "Prvi" }, Lista(stablo));
        }

        [Fact]
        public void Prikaz_XtiMaxIRedosledObilaska()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.DodajVrednost(new Student(1, 2012, "Ana", new DateTime(1991, 1, 1), 12));
            stablo.DodajVrednost(new Student(2, 2012, "Boza", new DateTime(1991, 1, 1), 4));
            stablo.DodajVrednost(new Student(3, 2012, "Ceca", new DateTime(1991, 1, 1), 9));
            stablo.DodajVrednost(new Student(4, 2012, "Deki", new DateTime(1991, 1, 1), 9));
            stablo.DodajVrednost(new Student(5, 2012, "Eva", new DateTime(1991, 1, 1), 6));

            // Ranks run from the fewest points, 0 to 4: Boza, Eva, Deki, Ceca, Ana. So 5 - 1 is
            // Ana and 5 - 2 is Ceca.
            Assert.Equal("Ana", stablo[5 - 1].Vrednost.ImeIPrezime);
            Assert.Equal("Ceca", stablo[5 - 2].Vrednost.ImeIPrezime);
            Assert.Equal("Boza", stablo[5 - 5].Vrednost.ImeIPrezime);
            Assert.Null(stablo[5 - 6]);
            Assert.Null(stablo[5]);
            // Because equal points go left, the tree is a single path Ana, Boza, Ceca, Deki, Eva.
            // Mode 0 is therefore in-order, mode 1 pre-order and mode 2 post-order.
            Assert.Equal(new[] { "Boza", "Eva", "Deki", "Ceca", "Ana" }, stablo.Obidji(0).Select(c => c.Vrednost.ImeIPrezime));
            Assert.Equal(new[] { "Ana", "Boza", "Ceca", "Deki", "Eva" }, stablo.Obidji(1).Select(c => c.Vrednost.ImeIPrezime));
            Assert.Equal(new[] { "Eva", "Deki", "Ceca", "Boza", "Ana" }, stablo.Obidji(2).Select(c => c.Vrednost.ImeIPrezime));

            // Printing from the root should write every value in ascending order, one per line.
            string ispis = Konzola.Ispis(() => stablo.StampajStablo(stablo.Obidji(1).First()));
            Assert.Equal(string.Concat(stablo.Obidji(0).Select(c => c.Vrednost + "\n")), ispis);
        }
    }
}

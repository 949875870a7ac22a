/*
 * Checks the drugiPopravni tree: the window's duplicate filter, rank lookup from the fewest
 * points, and filtered enumeration in ascending order. It also checks that equal points keep
 * adding order and that an out-of-range rank throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using drugiPopravni;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DrugiPopravniTests
    {
        /// <summary>
        /// Builds a student enrolled in 2012 and born on January 1 of the given year, then sets the
        /// given points.
        /// </summary>
        private static Student Novi(int indeks, string ime, int godinaRodjenja, double poeni)
        {
            var student = new Student(indeks, 2012, ime, new DateTime(godinaRodjenja, 1, 1));
            student.BrojPoena = poeni;
            return student;
        }

        [Fact]
        public void Prozor_DodajBezDuplikataKriterijumIRang()
        {
            var stablo = new BinarnoStablo<Student>();
            var dodati = new List<Student>();
            foreach (var student in new[] { Novi(1, "Ana", 1991, 10), Novi(2, "Boza", 1990, 5), Novi(3, "Ceca", 1992, 12), Novi(1, "Ana opet", 1991, 3) })
            {
                // Ana opet shares index, year and birth date with Ana and differs only in name and
                // points. Contains is expected to find it, so the tree keeps three students.
                if (!dodati.Contains(student))
                {
                    stablo.dodajVrednost(student);
                    dodati.Add(student);
                }
            }

            Assert.Equal(3, stablo.Count);
            // Rank 0 has the fewest points: Boza 5, then Ana 10, then Ceca 12.
            Assert.Equal(new[] { "Boza", "Ana", "Ceca" }, Enumerable.Range(0, stablo.Count).Select(i => stablo[i].ImeIPrezime));
            Assert.Equal(new[] { "Ana", "Ceca" }, stablo.vratiEnumeratorPremaSelekciji(x => x.BrojPoena >= 15 / 2.0).Select(s => s.ImeIPrezime));
            Assert.Equal(new[] { "Boza" }, stablo.vratiEnumeratorPremaSelekciji(x => x.BrojPoena < 15 / 2.0 && (x.DatumRodjenja.Year == 1991 || x.DatumRodjenja.Year == 1990)).Select(s => s.ImeIPrezime));
            Assert.Equal("Ceca", stablo[2].ImeIPrezime);
        }

        [Fact]
        public void Stablo_JednakiPoeniZadrzavajuRedDodavanjaARangVanOpsegaBaca()
        {
            var stablo = new BinarnoStablo<Student>();
            stablo.dodajVrednost(Novi(1, "Prvi", 1991, 7));
            stablo.dodajVrednost(Novi(2, "Drugi", 1991, 7));

            Assert.Equal(new[] { "Prvi", "Drugi" }, stablo.vratiEnumeratorPremaSelekciji(x => true).Select(s => s.ImeIPrezime));
            // With two nodes, the only valid ranks are 0 and 1.
            Assert.Throws<ArgumentOutOfRangeException>(() => stablo[2]);
        }
    }
}

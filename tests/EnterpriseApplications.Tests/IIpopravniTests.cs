/*
 * Checks the IIpopravni tree, which takes ready-made nodes. The filtered enumeration returns
 * students in ascending order, and an equal score goes after the earlier one. stampaj collects a
 * subtree's texts into lista in the order left, right, then node.
 */
using System;
using System.Linq;
using IIpopravni;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class IIpopravniTests
    {
        /// <summary>
        /// Wraps the student in a leaf node with no children before inserting it.
        /// </summary>
        private static void Dodaj(BinarnoStablo<Student> stablo, string ime, double poeni)
        {
            var student = new Student(1, 2012, ime, new DateTime(1991, 1, 1));
            student.BrojPoena = poeni;
            stablo.dodajVrednost(new Cvor<Student>(null, null, student));
        }

        [Fact]
        public void Prozor_ListaRastuceANajviseJePoslednji()
        {
            var stablo = new BinarnoStablo<Student>();
            Dodaj(stablo, "Ana", 10);
            Dodaj(stablo, "Boza", 5);
            Dodaj(stablo, "Ceca", 12);

            var lista = stablo.VratiEnumeratorPremaSelekciji(x => x.Equals(x)).ToList();
            Assert.Equal(new[] { "Boza", "Ana", "Ceca" }, lista.Select(s => s.ImeIPrezime));
            // The highest score comes last in the ascending list: Ceca with 12.
            Assert.Equal(12, lista.Max(x => x.BrojPoena));
        }

        [Fact]
        public void Stablo_JednakiPoeniIduDesnoPosleRanijeg()
        {
            var stablo = new BinarnoStablo<Student>();
            Dodaj(stablo, "Prvi", 7);
            Dodaj(stablo, "Drugi", 7);

            Assert.Equal(new[] { "Prvi", "Drugi" }, stablo.VratiEnumeratorPremaSelekciji(x => true).Select(s => s.ImeIPrezime));
            var studenti = stablo.VratiEnumeratorPremaSelekciji(x => true).ToList();
            // Equal points compare as 0 in CompareTo.
            Assert.Equal(0, studenti[0].CompareTo(studenti[1]));
        }

        [Fact]
        public void Stampaj_PisePodstabloDatogCvoraLevoDesnoPaCvor()
        {
            var stablo = new BinarnoStablo<Student>();
            var koren = new Student(1, 2012, "Koren", new DateTime(1991, 1, 1));
            var levi = new Student(2, 2012, "Levi", new DateTime(1991, 1, 1));
            var desni = new Student(3, 2012, "Desni", new DateTime(1991, 1, 1));

            // The node is built by hand and never added, so stampaj works on any node passed to
            // it, not only on the tree's own nodes.
            stablo.stampaj(new Cvor<Student>(new Cvor<Student>(null, null, levi), new Cvor<Student>(null, null, desni), koren));
            Assert.Equal(new[] { levi.ToString(), desni.ToString(), koren.ToString() }, stablo.lista);
        }
    }
}

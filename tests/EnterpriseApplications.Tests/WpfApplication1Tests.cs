/*
 * Checks where BinarnoStablo in WpfApplication1 places values: larger ones go right, smaller and
 * equal ones go left. The placement is read from the private head node by reflection.
 */
using System;
using System.Reflection;
using WpfApplication1;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class WpfApplication1Tests
    {
        [Fact]
        public void Stablo_VeciDesnoManjiIJednakiLevo()
        {
            var stablo = new BinarnoStablo<Student>();
            var koren = new Student(1, 2012, "Ana", new DateTime(1991, 1, 1), 10);
            var manji = new Student(2, 2012, "Boza", new DateTime(1991, 1, 1), 5);
            var veci = new Student(3, 2012, "Ceca", new DateTime(1991, 1, 1), 12);
            // jednak ties with the root on the last constructor argument, which the tree orders
            // by.
            var jednak = new Student(4, 2012, "Deki", new DateTime(1991, 1, 1), 10);
            stablo.dodajVrednost(koren);
            stablo.dodajVrednost(manji);
            stablo.dodajVrednost(veci);
            stablo.dodajVrednost(jednak);

            // The tree has no walk of its own, so its head is read directly.
            var glava = (Cvor<Student>)typeof(BinarnoStablo<Student>).GetField("glava", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(stablo);
            Assert.Same(koren, glava.Vrednost);
            Assert.Same(manji, glava.LevoDete.Vrednost);
            Assert.Same(veci, glava.DesnoDete.Vrednost);
            // The tie goes left to Boza's 5, and because it is larger than 5 it settles on Boza's
            // right.
            Assert.Same(jednak, glava.LevoDete.DesnoDete.Vrednost);

            // char.CompareTo returns the difference of the codes, not just 1 or -1.
            var slova = new BinarnoStablo<char>();
            slova.dodajVrednost('m');
            slova.dodajVrednost('a');
            slova.dodajVrednost('z');
            var prvoSlovo = (Cvor<char>)typeof(BinarnoStablo<char>).GetField("glava", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(slova);
            // Against 'm', 'a' compares to -12 and 'z' to 13, so placement must follow only the
            // sign of the result.
            Assert.Equal('a', prvoSlovo.LevoDete.Vrednost);
            Assert.Equal('z', prvoSlovo.DesnoDete.Vrednost);
        }
    }
}

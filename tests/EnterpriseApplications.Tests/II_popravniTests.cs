using System;
using System.Collections.Generic;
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
    }
}

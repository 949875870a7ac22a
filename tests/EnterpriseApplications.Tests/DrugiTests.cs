/*
 * Checks the Drugi and drugi student types. The window spots a duplicate by its ToString text. The
 * tree's indexer returns nodes in ascending order of points and null past the end. drugi's Cvor
 * compares by points.
 */
using System;
using System.Globalization;
using System.Linq;
using Drugi;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DrugiTests
    {
        [Fact]
        public void Prozor_DuplikatSePrepoznajePoTekstuStudenta()
        {
            // Sets the current culture so that 87.5 prints with a dot.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var datum = new DateTime(2001, 3, 5);
            var prvi = new Student(12, 2020, "A B", datum) { BrojPoena = 87.5 };
            var isti = new Student(12, 2020, "A B", datum) { BrojPoena = 87.5 };
            // Only the points differ, and they appear in the text, so the two strings differ.
            var drugiPoeni = new Student(12, 2020, "A B", datum) { BrojPoena = 80 };

            Assert.Equal("A B: 5.3.2001, 12/2020, 87.5", prvi.ToString());
            Assert.Equal(prvi.ToString(), isti.ToString());
            Assert.NotEqual(prvi.ToString(), drugiPoeni.ToString());
        }

        [Fact]
        public void Pretraga_StudentNaRednomBrojuIzStabla()
        {
            var stablo = new BinarnoStablo<Student>();
            // Ceca and Deki both have 9 points, so ranks 2 and 3 cannot be told apart by points
            // alone.
            foreach (var (ime, poeni) in new[] { ("Ana", 12.0), ("Boza", 4.0), ("Ceca", 9.0), ("Deki", 9.0), ("Eva", 6.0) })
                stablo.dodajVrednost(new Student(1, 2012, ime, new DateTime(1991, 1, 1)) { BrojPoena = poeni });

            var poRedu = new System.Collections.Generic.List<double>();
            for (int i = 0; i < 5; i++)
                poRedu.Add(stablo[i].Vrednost.BrojPoena);
            Assert.Equal(new[] { 4.0, 6.0, 9.0, 9.0, 12.0 }, poRedu);
            Assert.Null(stablo[5]);
            // Enumerating the tree itself yields students in the same order as the indexer.
            Assert.Equal(poRedu, stablo.Select(s => s.BrojPoena));
        }

        [Fact]
        public void MaliDrugi_CvorJeVeciKadStudentImaViseBodova()
        {
            var vise = new drugi.Student(1, 2012, "Ana", new DateTime(1991, 1, 1), 12);
            var manje = new drugi.Student(2, 2012, "Boza", new DateTime(1991, 1, 1), 4);

            Assert.True(new drugi.Cvor<drugi.Student>(vise).Veci(manje));
            Assert.False(new drugi.Cvor<drugi.Student>(manje).Veci(vise));
        }
    }
}

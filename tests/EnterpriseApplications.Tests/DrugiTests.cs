using System;
using System.Globalization;
using Drugi;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DrugiTests
    {
        [Fact]
        public void Prozor_DuplikatSePrepoznajePoTekstuStudenta()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var datum = new DateTime(2001, 3, 5);
            var prvi = new Student(12, 2020, "A B", datum) { BrojPoena1 = 87.5 };
            var isti = new Student(12, 2020, "A B", datum) { BrojPoena1 = 87.5 };
            var drugiPoeni = new Student(12, 2020, "A B", datum) { BrojPoena1 = 80 };

            Assert.Equal("A B: 5.3.2001, 12/2020, 87.5", prvi.ToString());
            Assert.Equal(prvi.ToString(), isti.ToString());
            Assert.NotEqual(prvi.ToString(), drugiPoeni.ToString());
        }
    }
}

using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// Runs a console part's own Main with its output captured and returns what it printed;
        /// the exception it ends in (ReadKey under the test host) is handed back too.
        /// </summary>
        internal static string Pokreni(Type tip, out Exception kraj, string ulaz = "")
        {
            TextWriter stariIzlaz = Console.Out;
            TextReader stariUlaz = Console.In;
            var izlaz = new StringWriter();
            Console.SetOut(izlaz);
            Console.SetIn(new StringReader(ulaz));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            kraj = null;
            try
            {
                MethodInfo main = tip.Assembly.EntryPoint;
                main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            }
            catch (TargetInvocationException e)
            {
                kraj = e.InnerException;
            }
            finally
            {
                Console.SetOut(stariIzlaz);
                Console.SetIn(stariUlaz);
            }
            return izlaz.ToString();
        }

        [Fact]
        public void PrviPopravni_MainIspisujeCenuIPopust()
        {
            string ispis = Pokreni(typeof(prviPopravni.Putovanje), out Exception kraj);

            Assert.Contains("Putovanje: Kragujevac -> Prag", ispis);
            Assert.Contains("Cena putovanja bez popusta iznosi: 746.8", ispis);
            Assert.Contains("Popust putovanja iznosi: 278.7", ispis);
            Assert.IsType<InvalidOperationException>(kraj);
        }
    }
}

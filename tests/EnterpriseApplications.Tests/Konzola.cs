using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

// The console parts' tests swap Console.Out and Console.In, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnterpriseApplications.Tests
{
    internal static class Konzola
    {
        /// <summary>
        /// Runs a console part's own entry point with its output captured and returns what it
        /// printed; the exception it ends in (ReadKey under the test host) is handed back in kraj.
        /// </summary>
        internal static string Pokreni(Type tipIzDela, out Exception kraj)
        {
            TextReader stariUlaz = Console.In;
            Console.SetIn(new StringReader(""));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Exception izuzetak = null;
            try
            {
                return Ispis(() =>
                {
                    try
                    {
                        MethodInfo main = tipIzDela.Assembly.EntryPoint;
                        main.Invoke(null, new object[] { new string[0] });
                    }
                    catch (TargetInvocationException e)
                    {
                        izuzetak = e.InnerException;
                    }
                });
            }
            finally
            {
                Console.SetIn(stariUlaz);
                kraj = izuzetak;
            }
        }

        /// <summary>
        /// Runs radnja with Console.Out captured and returns what it printed, with "\n" line ends.
        /// </summary>
        internal static string Ispis(Action radnja)
        {
            TextWriter stariIzlaz = Console.Out;
            var izlaz = new StringWriter();
            Console.SetOut(izlaz);
            try
            {
                radnja();
            }
            finally
            {
                Console.SetOut(stariIzlaz);
            }
            return izlaz.ToString().Replace("\r\n", "\n");
        }
    }
}

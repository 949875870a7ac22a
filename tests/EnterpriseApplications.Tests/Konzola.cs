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
            TextWriter stariIzlaz = Console.Out;
            TextReader stariUlaz = Console.In;
            var izlaz = new StringWriter();
            Console.SetOut(izlaz);
            Console.SetIn(new StringReader(""));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            kraj = null;
            try
            {
                MethodInfo main = tipIzDela.Assembly.EntryPoint;
                main.Invoke(null, new object[] { new string[0] });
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
            return izlaz.ToString().Replace("\r\n", "\n");
        }
    }
}

/*
 * On startup, shows a ZavrseneWindow built on a new FudbalDataContext; nothing else runs here.
 */
using System.Windows;
using Treci;

namespace III_popravni
{
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            new ZavrseneWindow(new FudbalDataContext()).Show();
        }
    }
}

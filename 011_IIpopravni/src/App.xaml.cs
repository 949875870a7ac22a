using System.Windows;

namespace IIpopravni
{
    /// <summary>
    /// Logika interakcije za App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}

using System.Windows;

namespace drugi
{
    public partial class App : Application
    {
    }
}

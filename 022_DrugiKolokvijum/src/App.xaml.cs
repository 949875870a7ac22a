using System.Windows;


namespace DrugiKolokvijum
{
    public partial class App : Application
    {
    }
}

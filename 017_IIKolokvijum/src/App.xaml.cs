namespace IIKolokvijum
{
    using System;
    
    public partial class App : System.Windows.Application
    {
    }
}

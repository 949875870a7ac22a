using System.Windows;

namespace PopravniII {
    
    
    public partial class App : Application {
    }
}

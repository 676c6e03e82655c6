using System.Windows;

namespace Solrefen {
    public partial class App : Application {
    }
}

// Stand-in for the commercial controls library, which no registry serves: only what TestP calls.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// The button that MainWindow.xaml places for each theme; a plain WPF button here.
    /// </summary>
    public class RadButton : Button
    {
    }
}

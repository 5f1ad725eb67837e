// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.DebugConsole): the developers' debug console.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.DebugConsole
{
    /// <summary>
    /// The developers' console; a release build keeps it hidden.
    /// </summary>
    public class DebugConsole : UserControl
    {
        public DebugConsole()
        {
            Visibility = Visibility.Collapsed;
        }
    }
}

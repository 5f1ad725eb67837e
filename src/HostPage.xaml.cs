using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// The window's content: the game frame, where the engine's panel is shown, under the frame of the app's pages.
    /// </summary>
    public sealed partial class HostPage : Page
    {
        public HostPage()
        {
            this.InitializeComponent();
        }
    }
}

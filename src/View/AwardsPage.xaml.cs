// The app's own awards page (Torrarex.Solitaire.View), missing from the first commit.
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View
{
    /// <summary>
    /// The awards earned and still open; its view model is the locator's AwardsPageViewModel.
    /// </summary>
    public sealed partial class AwardsPage : Page
    {
        public AwardsPage()
        {
            this.InitializeComponent();
        }
    }
}

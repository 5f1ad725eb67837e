// The app's own themes page (Torrarex.Solitaire.View), missing from the first commit.
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View
{
    /// <summary>
    /// The themes to choose from; its view model is the locator's ThemesPageViewModel.
    /// </summary>
    public sealed partial class ThemesPage : Page
    {
        public ThemesPage()
        {
            this.InitializeComponent();
        }
    }
}

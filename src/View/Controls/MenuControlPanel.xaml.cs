using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls
{
    /// <summary>
    /// The game menu's entries (options, how to play, about, home), run by the menu's view model in the data context.
    /// </summary>
    public sealed partial class MenuControlPanel : UserControl
    {
        public MenuControlPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unmarks the selected entry.
        /// </summary>
        public void ClearSelection()
        {
            MenuList.SelectedItem = null;
        }
    }
}

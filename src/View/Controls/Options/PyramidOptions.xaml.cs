/*
 * Passes the mode combo box's selected index to the PyramidOptionsViewModel in the data context.
 */
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// Pyramid's options in the options panel: standard or timed.
    /// </summary>
    public sealed partial class PyramidOptions : UserControl
    {
        public PyramidOptions()
        {
            InitializeComponent();
        }

        private void OnModeChanged(object sender, SelectionChangedEventArgs e)
        {
            var index = ((ComboBox)sender).SelectedIndex;
            // Nothing is set when the data context is another type or when nothing is selected
            // (index -1).
            if (DataContext is PyramidOptionsViewModel model && index >= 0)
            {
                model.ModeIndex = index;
            }
        }
    }
}

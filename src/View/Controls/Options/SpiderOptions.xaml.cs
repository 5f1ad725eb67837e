/*
 * Passes the suits combo box's selected index to the SpiderOptionsViewModel in the data context.
 */
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// Spider's options in the options panel: the number of suits.
    /// </summary>
    public sealed partial class SpiderOptions : UserControl
    {
        public SpiderOptions()
        {
            InitializeComponent();
        }

        private void OnSuitsChanged(object sender, SelectionChangedEventArgs e)
        {
            var index = ((ComboBox)sender).SelectedIndex;
            // Nothing is set when the data context is another type or when nothing is selected
            // (index -1).
            if (DataContext is SpiderOptionsViewModel model && index >= 0)
            {
                model.SuitsIndex = index;
            }
        }
    }
}

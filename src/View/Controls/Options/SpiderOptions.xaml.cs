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
            if (DataContext is SpiderOptionsViewModel model && SuitsComboBox.SelectedIndex >= 0)
            {
                model.SuitsIndex = SuitsComboBox.SelectedIndex;
            }
        }
    }
}

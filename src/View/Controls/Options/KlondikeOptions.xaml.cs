/*
 * Forwards changes in the Klondike options controls to the KlondikeOptionsViewModel in the data
 * context. The draw and scoring combo boxes send their selected index, and the timer switch sends
 * its on state. While the data context is some other type or null, Model is null and every handler
 * does nothing.
 */
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// Klondike's options in the options panel; each choice goes to the view model, which saves it.
    /// </summary>
    public sealed partial class KlondikeOptions : UserControl
    {
        public KlondikeOptions()
        {
            InitializeComponent();
        }

        private KlondikeOptionsViewModel Model => DataContext as KlondikeOptionsViewModel;

        private void OnDrawChanged(object sender, SelectionChangedEventArgs e)
        {
            var index = ((ComboBox)sender).SelectedIndex;
            // A SelectedIndex of -1 means nothing is selected, so it is not passed on as a draw
            // choice.
            if (Model != null && index >= 0)
            {
                Model.DrawIndex = index;
            }
        }

        private void OnScoringChanged(object sender, SelectionChangedEventArgs e)
        {
            var index = ((ComboBox)sender).SelectedIndex;
            if (Model != null && index >= 0)
            {
                Model.ScoringIndex = index;
            }
        }

        private void OnTimerToggled(object sender, RoutedEventArgs e)
        {
            if (Model != null)
            {
                Model.TimerOn = ((ToggleSwitch)sender).IsOn;
            }
        }
    }
}

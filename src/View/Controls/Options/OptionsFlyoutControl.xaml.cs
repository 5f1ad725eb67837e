/*
 * Builds the options flyout's settings panel from its view model: Setup clears the panel, creates
 * the options control for the current game mode by building its type name from the mode name, then
 * appends the common options. The mode control's view model is kept so Cleanup can release it
 * along with the flyout's own view model.
 */
using System;
using Windows.UI.Xaml.Controls;
using Torrarex.Solitaire.ViewModel.GamePage.Options;

namespace Torrarex.Solitaire.View.Controls.Options
{
    public sealed partial class OptionsFlyoutControl
    {
        private OptionsViewModelBase _optionsViewModelBase;

        public OptionsFlyoutControl()
        {
            InitializeComponent();
        }

        public void Setup()
        {
            var model = DataContext as OptionsFlyoutViewModel;

            // Without an alive view model the panel keeps whatever children it already has.
            if (model != null && model.IsAlive)
            {
                //Clean the settings to refresh if the game mode changed
                SettingsPanel.Children.Clear();

                //Create the new settings
                CreateSettings(model.GameModeName, model.IsChallenge);

                //Need to add the common options after the specific settings are added
                SettingsPanel.Children.Add(new CommonOptions());
            }
        }

        public OptionsViewModelBase GetOptionsViewModelBase()
        {
            return _optionsViewModelBase;
        }

        private void CreateSettings(string gameType, bool isChallenge)
        {
            if (string.IsNullOrEmpty(gameType))
            {
                // An empty mode name adds no mode control and clears the stored view model, so
                // Cleanup skips it.
                _optionsViewModelBase = null;
                return;
            }

            //check if challenge to disable buttons
            var control = (UserControl)Activator.CreateInstance(Type.GetType(string.Format("Torrarex.Solitaire.View.Controls.Options.{0}Options",  gameType)));
            // In a challenge the mode options are shown but cannot be changed.
            control.IsEnabled = !isChallenge;
            SettingsPanel.Children.Add(control);
            _optionsViewModelBase = control.DataContext as OptionsViewModelBase;
        }

        public void Cleanup()
        {
            if (_optionsViewModelBase != null)
            {
                _optionsViewModelBase.Cleanup();
            }

            ((OptionsFlyoutViewModel)DataContext).Cleanup();
        }
    }
}

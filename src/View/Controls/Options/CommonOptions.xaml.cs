/*
 * Code-behind for a user control of shared game options. It forwards toggle switch and sound
 * slider changes to the view model bound as its DataContext, which stores each option under a
 * string key. It plays a click sound through that model's audio manager.
 */
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Xaml.Toolkit.Utils;
using Torrarex.Solitaire.View.Controls.GamePage;
using Torrarex.Solitaire.View.Controls.StarClub;
using Torrarex.Solitaire.ViewModel;
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Windows.UI.Xaml.Input;
using ToggleSwitch = Windows.UI.Xaml.Controls.ToggleSwitch;
using Button = Windows.UI.Xaml.Controls.Button;
using FocusState = Windows.UI.Xaml.FocusState;

namespace Torrarex.Solitaire.View.Controls.Options
{
    public sealed partial class CommonOptions : UserControl
    {
        /// <summary>
        /// Cached after the first successful cast. While the DataContext cast gives null, each
        /// access tries again. Once a model is cached, later DataContext changes are not picked up.
        /// </summary>
        private CommonOptionsViewModel _model;
        public CommonOptionsViewModel Model
        {
            get
            {
                return _model ?? (_model = DataContext as CommonOptionsViewModel);
            }
        }

        private string OkText
        {
            get { return LocalizationManager.Instance.GetLocalizedString("Ok"); }
        }

        private string CancelText
        {
            get { return LocalizationManager.Instance.GetLocalizedString("Cancel"); }
        }

        private bool _loaded;

        public CommonOptions()
        {
            // _loaded stays false while InitializeComponent applies markup values, so Toggled
            // events raised during that call play no sound.
            _loaded = false;
            InitializeComponent();
            _loaded = true;
        }

        public void OnSize(object sender, RoutedEventArgs routedEventArgs)
        {
        }

        public void ToggleSwitchToggled(object sender, RoutedEventArgs e)
        {
            var toggleSwitch = sender as ToggleSwitch;
            // Each switch's Tag holds the option key. When the sender is not a ToggleSwitch, a
            // null key and false are passed.
            Model?.SetOption(toggleSwitch?.Tag as string, toggleSwitch?.IsOn == true);
            // The sound plays only when the switch has focus and construction has finished.
            if (toggleSwitch != null && toggleSwitch.FocusState != FocusState.Unfocused && _loaded)
            {
                PlayButtonSound();
            }
        }

        private void Slider_OnValueChangeComplete(object sender)
        {
            // SoundOn follows whether the slider is above zero: 0 turns sound off and 0.1 turns it
            // on.
            Model.SetOption("SoundOn", SoundEffectsSlider.Value > 0);
            Model.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        private void PlayButtonSound()
        {
            Model.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        /// <summary>
        /// Plays the click whenever the general settings element raises Loaded.
        /// </summary>
        private void OnGeneralSettingsLoaded(object sender, RoutedEventArgs e)
        {
            PlayButtonSound();
        }
    }
}

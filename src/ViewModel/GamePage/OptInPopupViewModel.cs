/*
 * Turns each of the popup's three buttons into one call that plays the click sound and hands the
 * matching OptInChoice to the opt-in service.
 */
using System.Windows.Input;
using Torrarex.Solitaire.EnvironmentIntegration.OptIn;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    /// <summary>
    /// The opt-in popup's choices; each records the player's answer (the popup closes itself after it).
    /// </summary>
    public class OptInPopupViewModel : ViewModelBase
    {
        private readonly IOptInService _optInService;
        private readonly AudioManager _audioManager;

        public OptInPopupViewModel(IOptInService optInService, AudioManager audioManager)
        {
            _optInService = optInService;
            _audioManager = audioManager;
            // Each lambda fixes one choice, so the three commands differ only in the value they
            // pass to Choose.
            NoThanksCommand = new RelayCommand(() => Choose(OptInChoice.NoThanks));
            ChooseExtraDealCommand = new RelayCommand(() => Choose(OptInChoice.ExtraDeal));
            ChooseWildCardCommand = new RelayCommand(() => Choose(OptInChoice.WildCard));
        }

        public ICommand NoThanksCommand { get; }
        public ICommand ChooseExtraDealCommand { get; }
        public ICommand ChooseWildCardCommand { get; }

        /// <summary>
        /// The null-conditional calls skip a missing audio manager or service instead of throwing,
        /// so a press then records nothing.
        /// </summary>
        private void Choose(OptInChoice choice)
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            _optInService?.SetChoice(choice);
        }
    }
}

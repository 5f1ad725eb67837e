/*
 * Backs the credits page. It exposes a title that the view binds to and a back command, which
 * plays a click sound before asking navigation to leave the credits page.
 */
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.View;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using System;
using System.Windows.Input;

namespace Torrarex.Solitaire.ViewModel
{    public class CreditsPageViewModel : Win10.Core.Mvvm.NavigationAwareViewModelBase
    {
        private string _pageTitle;

        public string PageTitle
        {
            get
            {
                return _pageTitle;
            }
            set
            {
                // Skipping equal values keeps bindings from refreshing when the same title is
                // assigned again; the static comparison also treats two nulls as equal.
                if (string.Equals(_pageTitle, value))
                {
                    return;
                }

                _pageTitle = value;
                RaisePropertyChanged("PageTitle");
            }
        }

        public AudioManager AudioManager { get; }

        public ICommand GoBackCommand { get; private set; }

        public CreditsPageViewModel(INavigationManager navigationManager, AudioManager audioManager, KeyboardProcessor keyboardProcessor) : base(navigationManager, keyboardProcessor)
        {
            GoBackCommand = new RelayCommand(GoBack);
            AudioManager = audioManager;
            // Read once here, so the title does not follow later language changes unless it is
            // assigned again.
            PageTitle = LocalizationManager.Instance.CreditsTitle;
        }

        #region Handler functions

        protected override void GoBack()
        {
            // The click sound is requested before the navigation call, so it plays for the press
            // itself.
            AudioManager.PlaySound(CommonSounds.ButtonClick);
            NavigationManager.GoBackWhile(typeof(CreditsPage));
        }
        #endregion
    }
}

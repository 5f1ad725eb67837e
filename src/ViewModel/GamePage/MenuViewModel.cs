using System;
using System.Windows.Input;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.DailyChallenges.Logic;
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    /// <summary>
    /// The game menu panel's entries: options, how to play and about open their side panels; Home goes back to the
    /// main page and is shown while a game is running. While the menu is shown the game takes no input and Escape
    /// closes the menu (unless hot keys are off).
    /// </summary>
    public class MenuViewModel : NavigationAwareViewModelBase
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;
        private bool _inputWasEnabled;
        private bool _shown;

        public MenuViewModel(IDailyChallengeManager dailyChallengeManager, INavigationManager navigationManager,
            ISolitaireGamePlayFacade gamePlay, IPopupService popupService, AudioManager audioManager,
            KeyboardProcessor keyboardProcessor, IUserDataProvider userDataProvider)
            : base(navigationManager, keyboardProcessor)
        {
            _gamePlay = gamePlay;
            AudioManager = audioManager;
            OptionsCommand = new RelayCommand(() => Raise(ToggledOptions, new MenuEventArgs(false)));
            HowToPlayCommand = new RelayCommand(() => Raise(ToggledHowToPlay, new MenuEventArgs(false)));
            AboutCommand = new RelayCommand(() => Raise(ToggledAbout, new MenuEventArgs(false)));
            HomeCommand = new RelayCommand(GoHome);
        }

        /// <summary>
        /// The page under the shown menu was left: the panel closes.
        /// </summary>
        public event EventHandler Updated;

        public event EventHandler<MenuEventArgs> ToggleMenu;
        public event EventHandler<MenuEventArgs> ToggledOptions;
        public event EventHandler<MenuEventArgs> ToggledAbout;
        public event EventHandler<MenuEventArgs> ToggledHowToPlay;

        public AudioManager AudioManager { get; }

        public ICommand OptionsCommand { get; }
        public ICommand HowToPlayCommand { get; }
        public ICommand AboutCommand { get; }
        public ICommand HomeCommand { get; }

        public string HowToPlayText => LocalizationManager.Instance.GetLocalizedString("HowToPlay/Text");
        public string AboutText => LocalizationManager.Instance.GetLocalizedString("About/Text");
        public string HomeText => LocalizationManager.Instance.GetLocalizedString("HomeButton_Title");

        /// <summary>
        /// Home is offered while a game is running under the menu.
        /// </summary>
        public Visibility HomeVisibility => IsGameRunning ? Visibility.Visible : Visibility.Collapsed;

        /// <summary>
        /// Whether Escape closes the shown menu; off while another popup (news) takes the keys.
        /// </summary>
        public bool HotKeysEnabled { get; set; } = true;

        private bool IsGameRunning => _gamePlay != null && _gamePlay.GetGameState() != GameState.NotStarted;

        /// <summary>
        /// The menu is shown: the game stops taking input until the menu hides.
        /// </summary>
        public void OnShow()
        {
            if (_shown)
            {
                return;
            }

            _shown = true;
            if (IsGameRunning)
            {
                _inputWasEnabled = _gamePlay.InputEnabled;
                _gamePlay.InputEnabled = false;
            }

            if (KeyboardProcessor != null)
            {
                KeyboardProcessor.KeyPressed += OnKeyPressed;
            }

            if (NavigationManager != null)
            {
                NavigationManager.Navigated += OnNavigated;
            }

            RaisePropertyChanged(nameof(HomeVisibility));
        }

        public void OnHide()
        {
            if (!_shown)
            {
                return;
            }

            _shown = false;
            if (KeyboardProcessor != null)
            {
                KeyboardProcessor.KeyPressed -= OnKeyPressed;
            }

            if (NavigationManager != null)
            {
                NavigationManager.Navigated -= OnNavigated;
            }

            if (_inputWasEnabled && IsGameRunning)
            {
                _gamePlay.InputEnabled = true;
            }

            _inputWasEnabled = false;
        }

        private void OnKeyPressed(object sender, KeyPressedEventArgs e)
        {
            if (HotKeysEnabled && e.Key == VirtualKey.Escape)
            {
                e.Handled = true;
                Raise(ToggleMenu, new MenuEventArgs(true));
            }
        }

        /// <summary>
        /// The page under the menu is left: the menu closes.
        /// </summary>
        private void OnNavigated(object sender, NavigationEventArgs e) => Updated?.Invoke(this, EventArgs.Empty);

        private async void GoHome()
        {
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            if (NavigationManager == null || !await NavigationManager.CanNavigateFromCurrentPage())
            {
                return;
            }

            NavigationManager.GoBack(typeof(View.MainPage));
        }

        private void Raise(EventHandler<MenuEventArgs> handler, MenuEventArgs args)
        {
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            handler?.Invoke(this, args);
        }

        public override void Cleanup()
        {
            OnHide();
            base.Cleanup();
        }
    }
}

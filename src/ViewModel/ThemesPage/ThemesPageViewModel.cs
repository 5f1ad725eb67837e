// The app's own themes page view model (Torrarex.Solitaire.ViewModel.ThemesPage), missing from the first commit.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Torrarex.Solitaire.Model.GameDataProvider;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.ThemesPage
{
    /// <summary>
    /// A theme of the game data, marked while it is the user's current theme.
    /// </summary>
    public class ThemeItem : ObservableObject
    {
        private bool _isCurrent;

        public ThemeItem(ThemeSettings settings, bool isCurrent)
        {
            Settings = settings;
            _isCurrent = isCurrent;
        }

        public ThemeSettings Settings { get; }

        public string Title => Settings.Title;

        public bool IsCurrent
        {
            get { return _isCurrent; }
            set
            {
                _isCurrent = value;
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(CurrentVisibility));
            }
        }

        public Visibility CurrentVisibility => _isCurrent ? Visibility.Visible : Visibility.Collapsed;
    }

    /// <summary>
    /// The themes page: the themes of the game data with the current one marked; choosing one makes it the current
    /// theme (saved with the user's data), which the next game starts with. Back goes to the main page.
    /// </summary>
    public class ThemesPageViewModel : NavigationAwareViewModelBase
    {
        private readonly IUserDataProvider _userDataProvider;
        private readonly AudioManager _audioManager;
        private ThemeItem _selectedTheme;

        public ThemesPageViewModel(IUserDataProvider userDataProvider, IGameDataProvider gameDataProvider,
            IPopupService popupService, INavigationManager navigationManager, AudioManager audioManager,
            KeyboardProcessor keyboardProcessor)
            : base(navigationManager, keyboardProcessor)
        {
            _userDataProvider = userDataProvider;
            _audioManager = audioManager;
            Themes = gameDataProvider?.ThemesSettings
                         .Select(theme => new ThemeItem(theme, theme.Id == userDataProvider.CurrentTheme)).ToList()
                     ?? new List<ThemeItem>();
            _selectedTheme = Themes.FirstOrDefault(theme => theme.IsCurrent);
            BackCommand = new RelayCommand(GoBack);
        }

        public string PageTitle => "Themes";

        public IList<ThemeItem> Themes { get; }

        /// <summary>
        /// The current theme; choosing another makes it current.
        /// </summary>
        public ThemeItem SelectedTheme
        {
            get { return _selectedTheme; }
            set
            {
                if (value == null || value == _selectedTheme)
                {
                    return;
                }
                _audioManager?.PlaySound(CommonSounds.ButtonClick);
                _selectedTheme = value;
                _userDataProvider.CurrentTheme = value.Settings.Id;
                foreach (var theme in Themes)
                {
                    theme.IsCurrent = theme == value;
                }
                RaisePropertyChanged();
            }
        }

        public ICommand BackCommand { get; }

        protected override void GoBack()
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            NavigationManager.GoBack(typeof(View.MainPage));
        }
    }
}

// The app's own badges page view model (Torrarex.Solitaire.ViewModel.BadgesPage), missing from the first commit.
using System.Collections.Generic;
using System.Windows.Input;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Solitaire.ViewModel.BadgesPage
{
    /// <summary>
    /// One kind of daily-challenge badge and how many the user has won.
    /// </summary>
    public class BadgeItem
    {
        public BadgeItem(string name, int count)
        {
            Name = name;
            Count = count;
        }

        public string Name { get; }

        public int Count { get; }

        public string Title => $"{Name}: {Count}";
    }

    /// <summary>
    /// The badges page: the daily-challenge badges won (months with a bronze, silver, gold, diamond and perfect
    /// badge) and those of the current month, from the daily-challenge statistic the page is opened with.
    /// </summary>
    public class BadgesPageViewModel : NavigationAwareViewModelBase
    {
        private readonly AudioManager _audioManager;
        private IList<BadgeItem> _badges = new List<BadgeItem>();
        private string _currentMonthText;

        public BadgesPageViewModel(INavigationManager navigationManager, KeyboardProcessor keyboardProcessor,
            AudioManager audioManager)
            : base(navigationManager, keyboardProcessor)
        {
            _audioManager = audioManager;
            BackCommand = new RelayCommand(GoBack);
        }

        public string PageTitle => "Badges";

        public IList<BadgeItem> Badges
        {
            get { return _badges; }
            private set { _badges = value; RaisePropertyChanged(); }
        }

        public string CurrentMonthText
        {
            get { return _currentMonthText; }
            private set { _currentMonthText = value; RaisePropertyChanged(); }
        }

        public ICommand BackCommand { get; }

        /// <summary>
        /// Shows the badges of the daily-challenge statistic.
        /// </summary>
        public void Setup(DCStatisticData statistic)
        {
            var localization = LocalizationManager.Instance;
            Badges = new List<BadgeItem>
            {
                new BadgeItem(localization.GetLocalizedString("BronzeText"), statistic.BronzeBadgesWon),
                new BadgeItem(localization.GetLocalizedString("SilverText"), statistic.SilverBadgesWon),
                new BadgeItem(localization.GetLocalizedString("GoldText"), statistic.GoldBadgesWon),
                new BadgeItem(localization.GetLocalizedString("DiamondText"), statistic.DiamondBadgesWon),
                new BadgeItem(localization.GetLocalizedString("PerfectText"), statistic.PerfectCompletions)
            };
            CurrentMonthText = $"Badges this month: {statistic.CurrentMonthBadgesWon}";
        }

        protected override void GoBack()
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            NavigationManager.GoBack(typeof(View.MainPage));
        }
    }
}

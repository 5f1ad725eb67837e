/*
 * Statistics tiles are built by a FullStatisticsCreator once the user data provider reports it is
 * ready: at once if it is already initialized, otherwise on its InitializeComplete event. That
 * handler unhooks itself, so the tiles load only once. The daily-challenge event refreshes the
 * "Daily Challenges" tile through ChangeContentInSection. Without a user data provider there is no
 * creator, so Items stays empty and content changes are ignored. Cleanup unhooks both events.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.Model.GameDataProvider;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Solitaire.ViewModel.TileDataItems;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Solitaire.ViewModel.StatisticPage
{
    /// <summary>
    /// The statistics page: one tile per game mode plus the daily challenge and Star Club tiles, built
    /// once the user's statistics are loaded; a tile's mode box switches the figures it shows.
    /// </summary>
    public class StatisticPageViewModel : NavigationAwareViewModelBase
    {
        private readonly IUserDataProvider _userDataProvider;
        private readonly IGameOptionService _gameOptionService;
        private readonly BaseStatisticCreator _creator;
        private IList<StatisticsTileDataItem> _items = new List<StatisticsTileDataItem>();
        /// <summary>
        /// The setter stores any value as given, so keeping it within 1 to 3 is up to the page.
        /// </summary>
        private int _maximumColumns = 3;

        /// <summary>
        /// With every dependency null, the other constructor returns before creating the creator,
        /// leaving an empty page whose back command still works.
        /// </summary>
        public StatisticPageViewModel()
            : this(null, null, null, null, null)
        {
        }

        public StatisticPageViewModel(IGameDataProvider gameDataProvider, IUserDataProvider userDataProvider,
            INavigationManager navigationManager, KeyboardProcessor keyboardProcessor, IGameOptionService gameOptionService)
            : base(navigationManager, keyboardProcessor)
        {
            _userDataProvider = userDataProvider;
            _gameOptionService = gameOptionService;
            BackClickCommand = new RelayCommand(GoBack);
            if (userDataProvider == null)
            {
                return;
            }

            // The creator exists only when user data is present, which is why
            // ChangeContentInSection and LoadItems can rely on it after this point.
            _creator = new FullStatisticsCreator(gameDataProvider, userDataProvider);
            // This is hooked before the Initialized check, so it is in place on both the immediate
            // and the deferred loading paths.
            userDataProvider.DCInitializeComplete += OnDailyChallengeStatisticInitialized;
            if (userDataProvider.Initialized)
            {
                LoadItems();
            }
            else
            {
                userDataProvider.InitializeComplete += OnUserDataInitialized;
            }
        }

        /// <summary>
        /// The tiles in page order.
        /// </summary>
        public IList<StatisticsTileDataItem> Items
        {
            get { return _items; }
            private set
            {
                _items = value;
                RaisePropertyChanged("Items");
            }
        }

        /// <summary>
        /// How many tile columns fit the page (1 to 3), set by the page on resize.
        /// </summary>
        public int MaximumColumns
        {
            get { return _maximumColumns; }
            set
            {
                _maximumColumns = value;
                RaisePropertyChanged("MaximumColumns");
            }
        }

        public ICommand BackClickCommand { get; }

        /// <summary>
        /// Shows in the tile titled <paramref name="section"/> the figures of the mode titled <paramref name="item"/>.
        /// </summary>
        public void ChangeContentInSection(string section, string item)
        {
            if (_creator != null && section != null && item != null)
            {
                // This works on the current Items list, which until LoadItems finishes is the
                // initial empty list.
                _creator.ChangeItemContent(Items, section, item);
            }
        }

        public override void Cleanup()
        {
            if (_userDataProvider != null)
            {
                _userDataProvider.InitializeComplete -= OnUserDataInitialized;
                _userDataProvider.DCInitializeComplete -= OnDailyChallengeStatisticInitialized;
            }
            base.Cleanup();
        }

        private async void LoadItems()
        {
            // Items is replaced as a whole when the creator's task completes, and its setter
            // raises the change for the page.
            Items = await _creator.CreateStatisticSection(_gameOptionService);
        }

        private void OnUserDataInitialized(object sender, EventArgs e)
        {
            // Unhooking before loading means a second InitializeComplete cannot build the tiles
            // again.
            _userDataProvider.InitializeComplete -= OnUserDataInitialized;
            LoadItems();
        }

        private void OnDailyChallengeStatisticInitialized(object sender, EventArgs e)
        {
            // Passing the same title as section and item makes the daily challenge tile show its
            // own figures.
            ChangeContentInSection("Daily Challenges", "Daily Challenges");
        }
    }
}

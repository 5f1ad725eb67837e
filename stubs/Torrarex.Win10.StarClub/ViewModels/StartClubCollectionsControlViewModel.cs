// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.ViewModels): the worlds of the collections page.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.ViewModels.DataSource;

namespace Torrarex.Win10.StarClub.ViewModels
{
    public class StartClubCollectionsControlViewModel : StarClubControlViewModel
    {
        private const string LoadFailedText = "The Star Club could not be loaded.";

        private readonly IStarClubManager _manager;
        private readonly INavigationManager _navigationManager;
        private readonly IStarClubCollectionStripeProvider _stripeProvider;
        private IList<string> _newCollections = new List<string>();

        public StartClubCollectionsControlViewModel(IStarClubManager manager, INavigationManager navigationManager,
            IStarClubCollectionStripeProvider stripeProvider, AudioManager audioManager, KeyboardProcessor keyboardProcessor)
            : base(audioManager)
        {
            _manager = manager;
            _navigationManager = navigationManager;
            _stripeProvider = stripeProvider;
        }

        /// <summary>
        /// The worlds; null until loaded, and when the manifest has no Star Club.
        /// </summary>
        public WorldDataSource Model { get; private set; }

        /// <summary>
        /// Loads the club; when that fails, shows the error popup, whose Try again opens the collections page again.
        /// </summary>
        public async Task InitializeAsync()
        {
            if (!await _manager.InitializeAsync())
            {
                _manager.StarClubViewProvider.GetErrorControl(LoadFailedText,
                    new RelayCommand(() => _navigationManager.Navigate(_manager.WorldPageType)));
                return;
            }
            _newCollections = await _stripeProvider.GetNewCollections(OpenWorldNames());
            Model = Model ?? new WorldDataSource();
            Update();
        }

        /// <summary>
        /// Remembers the open worlds as seen, so they lose their "new" stripe.
        /// </summary>
        public Task CleanupAsync() => Model == null ? Task.CompletedTask : _stripeProvider.MarkSeen(OpenWorldNames());

        /// <summary>
        /// Shows the worlds with the user's current stars.
        /// </summary>
        public void Update()
        {
            if (Model == null)
                return;
            var progress = _manager.UserProgressService;
            Model.Items = _manager.WorldsSettingsService.WorldsSettings.WorldsList.Select(world => new WorldItem
            {
                World = world,
                Stars = progress.GetStarsProgress(world.Id),
                IsLocked = !progress.IsWorldUnlocked(world),
                IsNew = _newCollections.Contains(world.Name)
            }).ToList();
            RaisePropertyChanged(nameof(Model));
        }

        /// <summary>
        /// The user taps a world.
        /// </summary>
        public void Open(WorldItem item)
        {
            PlayClick();
            Model.Open(item);
        }

        private IEnumerable<string> OpenWorldNames() => _manager.WorldsSettingsService.WorldsSettings.WorldsList
            .Where(world => _manager.UserProgressService.IsWorldUnlocked(world)).Select(world => world.Name).ToList();
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Logic): the club's manager over the manifest and the user's data.
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Errors;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Storage.Global;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.StarClub.Models;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.Service.CommunicateData;
using Windows.UI;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.StarClub.Logic
{
    public class StarClubManager : IStarClubManager
    {
        private const string ManifestSection = "StarClub";

        private readonly IGlobalStorage _globalStorage;
        private Task<bool> _loading;

        public StarClubManager(IUserDataManager userDataManager, IGlobalStorage globalStorage, ICoreExceptionHelper exceptionHelper,
            INavigationManager navigationManager, IStarClubViewProvider viewProvider, NetworkService networkService,
            Type mainPageType, Type worldPageType, Type packPageType)
        {
            _globalStorage = globalStorage;
            StarClubViewProvider = viewProvider;
            MainPageType = mainPageType;
            WorldPageType = worldPageType;
            PackPageType = packPageType;
            WorldsSettingsService = new WorldsSettingsService();
            UserProgressService = new UserProgressService(userDataManager, WorldsSettingsService);
        }

        public WorldsSettingsService WorldsSettingsService { get; }

        public UserProgressService UserProgressService { get; }

        public StarClubDataSource DataSource { get; } = new StarClubDataSource();

        public IStarClubViewProvider StarClubViewProvider { get; }

        public Type MainPageType { get; }

        public Type WorldPageType { get; }

        public Type PackPageType { get; }

        public event EventHandler<StarClubPackEventArgs> PackSelected;

        public event EventHandler<StarClubChallengeEventArgs> ChallengeSelected;

        public async Task<bool> InitializeAsync()
        {
            // Concurrent callers share one load; a load that found nothing is tried again by the next caller.
            var loading = _loading ?? (_loading = LoadAsync());
            var loaded = await loading;
            if (!loaded && _loading == loading)
                _loading = null;
            return loaded;
        }

        public void SelectPack(Pack pack)
        {
            WorldsSettingsService.ActivePack = pack;
            PackSelected?.Invoke(this, new StarClubPackEventArgs(pack.Challenges.Select(challenge => challenge.ChallengeData).ToList()));
        }

        public void SelectChallenge(StarClubChallenge challenge)
        {
            var world = WorldsSettingsService.ActiveWorld;
            Action<ChallengeState> finished = state => OnChallengeFinished(world.Id, challenge, state);
            ChallengeSelected?.Invoke(this, new StarClubChallengeEventArgs(challenge, world.ThemeKey, finished, finished));
        }

        /// <summary>
        /// Continue after a won game records the challenge as completed; a loss, a replay or a cancel changes nothing.
        /// </summary>
        private void OnChallengeFinished(string worldId, StarClubChallenge challenge, ChallengeState state)
        {
            if (state == ChallengeState.SucessfulPressedContinue)
                _ = UserProgressService.CompleteAsync(worldId, challenge.ChallengeData);
        }

        private async Task<bool> LoadAsync()
        {
            JsonElement? section;
            try
            {
                section = await _globalStorage.GetSection(ManifestSection);
            }
            catch (InvalidOperationException)
            {
                // The manifest could not be read (offline): the club is not there this time.
                return false;
            }
            if (section == null)
                return false;
            WorldsSettingsService.Load(section.Value);
            if (section.Value.TryGetProperty("backgroundColor", out var color))
                DataSource.BackgroundColor = new SolidColorBrush(ParseColor(color.GetString()));
            await UserProgressService.LoadAsync();
            return WorldsSettingsService.WorldsSettings.WorldsList.Count > 0;
        }

        /// <summary>
        /// "#AARRGGBB" or "#RRGGBB".
        /// </summary>
        private static Color ParseColor(string text)
        {
            var argb = uint.Parse(text.TrimStart('#'), NumberStyles.HexNumber);
            if (text.TrimStart('#').Length == 6)
                argb |= 0xFF000000;
            return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
        }
    }
}

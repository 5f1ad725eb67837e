// Replacement of the maker's core library (Torrarex.Win10.Core.UserData): each game mode's game in progress, kept as user data.
using System.Threading;
using System.Threading.Tasks;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Storage.User;

namespace Torrarex.Win10.Core.UserData
{
    public class GameProgressService : IUserDataFlowExtension
    {
        private const string Key = nameof(UserGamePlay);

        private readonly IUserDataManager _userDataManager;
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);
        private UserGamePlay _games;

        public GameProgressService(IUserDataManager userDataManager, ISolitaireGamePlayFacade gamePlay, IPopupService popupService)
        {
            _userDataManager = userDataManager;
        }

        /// <summary>The mode's saved game in progress, or an empty string when there is none.</summary>
        public async Task<string> Load(string mode)
        {
            await _lock.WaitAsync();
            try
            {
                return (await GetGames()).Games.TryGetValue(mode, out var progress) ? progress : string.Empty;
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>The user's data changed: read the games again when next asked.</summary>
        public Task OnUserDataLoaded()
        {
            _games = null;
            return Task.CompletedTask;
        }

        private async Task<UserGamePlay> GetGames() =>
            _games ?? (_games = await _userDataManager.LoadAsync<UserGamePlay>(Key) ?? new UserGamePlay());
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.GameOptions): game options kept by key as user data.
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;

namespace Torrarex.Win10.Core.GameOptions
{
    /// <summary>The options of one game mode (each mode's options class implements it).</summary>
    public interface IGameOptions
    {
    }

    public class GameOptionProviderFactory
    {
        private readonly IUserDataManager _userDataManager;

        public GameOptionProviderFactory(IUserDataManager localDataManager, IUserDataManager userDataManager)
        {
            _userDataManager = userDataManager;
        }

        /// <summary>A provider over the user's data (the cloud copy when someone is signed in).</summary>
        public GameOptionProvider CreateUserProvider() => new GameOptionProvider(_userDataManager);
    }

    public class GameOptionProvider
    {
        private const string KeyPrefix = "GameOptions.";

        private readonly IUserDataManager _dataManager;

        public GameOptionProvider(IUserDataManager dataManager)
        {
            _dataManager = dataManager;
        }

        /// <summary>The options saved under the key, or null when none were.</summary>
        public Task<T> Load<T>(string key) where T : class => _dataManager.LoadAsync<T>(KeyPrefix + key);

        /// <summary>Saves the options (as their run-time type) under the key.</summary>
        public Task Save<T>(string key, T options) => _dataManager.SaveAsync(KeyPrefix + key, options);
    }
}

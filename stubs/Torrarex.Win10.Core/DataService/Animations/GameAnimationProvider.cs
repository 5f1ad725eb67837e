// Replacement of the maker's core library (Torrarex.Win10.Core.DataService.Animations): game animation data kept by key as user data.
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;

namespace Torrarex.Win10.Core.DataService.Animations
{
    public class GameAnimationProvider
    {
        private const string KeyPrefix = "Animations.";

        private readonly IUserDataManager _userDataManager;

        public GameAnimationProvider(IUserDataManager userDataManager)
        {
            _userDataManager = userDataManager;
        }

        /// <summary>The data saved under the key, or null when none was.</summary>
        public Task<T> Load<T>(string key) where T : class => _userDataManager.LoadAsync<T>(KeyPrefix + key);

        /// <summary>Saves the data (as its run-time type) under the key.</summary>
        public Task Save<T>(string key, T data) => _userDataManager.SaveAsync(KeyPrefix + key, data);
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.UserData): the user's data, in the cloud when signed in, else on this device.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.Xbox;

namespace Torrarex.Win10.Core.UserData
{
    public class UserDataManager : IUserDataManager
    {
        private readonly IUserDataManager _cloudDataManager;
        private readonly IUserDataManager _localDataManager;
        private readonly IUserIdentityProvider _identityProvider;
        private readonly NetworkService _networkService;

        public UserDataManager(IUserDataManager cloudDataManager, IUserDataManager localDataManager,
            IUserIdentityProvider identityProvider, NetworkService networkService, IXboxService xboxService)
        {
            _cloudDataManager = cloudDataManager;
            _localDataManager = localDataManager;
            _identityProvider = identityProvider;
            _networkService = networkService;
        }

        /// <summary>The cloud copy for a signed-in user with a connection, else this device's.</summary>
        private IUserDataManager Current =>
            _identityProvider.UserId != null && _networkService.IsConnected ? _cloudDataManager : _localDataManager;

        public Task<T> LoadAsync<T>(string key) where T : class => Current.LoadAsync<T>(key);

        public Task SaveAsync<T>(string key, T value) => Current.SaveAsync(key, value);

        /// <summary>Tells each extension that the user's data is available.</summary>
        public async Task LoadExtensions(Dictionary<Type, IUserDataFlowExtension> extensions)
        {
            foreach (var extension in extensions.Values)
                await extension.OnUserDataLoaded();
        }
    }
}

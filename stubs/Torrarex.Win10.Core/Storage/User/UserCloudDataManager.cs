// Replacement of the maker's core library (Torrarex.Win10.Core.Storage.User): the cloud copy of the user's data; nobody signs in here.
using System;
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Storage.User
{
    /// <summary>Sign-in stand-in: with nobody signed in the cloud holds nothing and takes nothing.</summary>
    public class UserCloudDataManager : IUserDataManager
    {
        public Task<T> LoadAsync<T>(string key) where T : class => Task.FromResult<T>(null);

        public Task SaveAsync<T>(string key, T value) =>
            Task.FromException(new InvalidOperationException("Nobody is signed in: the cloud takes no data."));
    }
}

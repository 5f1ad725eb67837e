// Replacement of the maker's core library (Torrarex.Win10.Core.Storage.User): the user's data, kept by key.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Storage.User
{
    public interface IUserDataManager
    {
        /// <summary>The value saved under the key, or null when there is none.</summary>
        Task<T> LoadAsync<T>(string key) where T : class;

        /// <summary>Saves the value (as its run-time type) under the key; a null value removes the key.</summary>
        Task SaveAsync<T>(string key, T value);
    }
}

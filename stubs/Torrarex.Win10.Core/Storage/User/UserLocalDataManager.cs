// Replacement of the maker's core library (Torrarex.Win10.Core.Storage.User): the user's data as JSON files on this device.
using System.Text.Json;
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.Storage.User
{
    public class UserLocalDataManager : IUserDataManager
    {
        private readonly UserLocalStorage _storage;

        public UserLocalDataManager(UserLocalStorageFactory storageFactory)
        {
            _storage = storageFactory.Create();
        }

        public async Task<T> LoadAsync<T>(string key) where T : class
        {
            var json = await _storage.ReadAsync(key);
            return json == null ? null : JsonSerializer.Deserialize<T>(json);
        }

        public Task SaveAsync<T>(string key, T value) =>
            _storage.WriteAsync(key, value == null ? null : JsonSerializer.Serialize(value, value.GetType()));
    }
}

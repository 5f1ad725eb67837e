// Replacement of the maker's core library (Torrarex.Win10.Core.Storage.User): text files in the app data folder.
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Storage;

namespace Torrarex.Win10.Core.Storage.User
{
    public class UserLocalStorageFactory
    {
        /// <summary>The storage of this device's user data: the folder UserData in the app data folder.</summary>
        public UserLocalStorage Create() =>
            new UserLocalStorage(Path.Combine(ApplicationData.Current.LocalFolder.Path, "UserData"));
    }

    /// <summary>One file per name in a folder; each write replaces the whole file at once, one access at a time.</summary>
    public class UserLocalStorage
    {
        private static readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        public UserLocalStorage(string folder)
        {
            Folder = folder;
            Directory.CreateDirectory(folder);
        }

        public string Folder { get; }

        /// <summary>The text kept under the name, or null when there is none.</summary>
        public async Task<string> ReadAsync(string name)
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                var path = PathOf(name);
                return File.Exists(path) ? await File.ReadAllTextAsync(path).ConfigureAwait(false) : null;
            }
            finally
            {
                _lock.Release();
            }
        }

        /// <summary>Keeps the text under the name; null removes it.</summary>
        public async Task WriteAsync(string name, string text)
        {
            await _lock.WaitAsync().ConfigureAwait(false);
            try
            {
                var path = PathOf(name);
                if (text == null)
                {
                    File.Delete(path);
                    return;
                }
                var temporary = path + ".tmp";
                await File.WriteAllTextAsync(temporary, text).ConfigureAwait(false);
                File.Move(temporary, path, true);
            }
            finally
            {
                _lock.Release();
            }
        }

        private string PathOf(string name)
        {
            var invalid = Path.GetInvalidFileNameChars();
            var file = new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
            return Path.Combine(Folder, file + ".json");
        }
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.Theme): the user's current theme, kept as user data.
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;

namespace Torrarex.Win10.Core.UserData.Theme
{
    public interface IThemeDataService
    {
        /// <summary>The theme last saved, or null when none was.</summary>
        Task<string> LoadCurrentTheme();

        Task SaveCurrentTheme(string theme);
    }

    public class ThemeDataService : IThemeDataService
    {
        private const string Key = "CurrentTheme";

        private readonly IUserDataManager _userDataManager;

        public ThemeDataService(IUserDataManager userDataManager)
        {
            _userDataManager = userDataManager;
        }

        public Task<string> LoadCurrentTheme() => _userDataManager.LoadAsync<string>(Key);

        public Task SaveCurrentTheme(string theme) => _userDataManager.SaveAsync(Key, theme);
    }
}

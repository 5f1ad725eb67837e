// The app's own game option service (Torrarex.Solitaire.GameEnvironmentService.GameOptions), missing from the first commit.
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Win10.Core.GameOptions;

namespace Torrarex.Solitaire.GameEnvironmentService.GameOptions
{
    public interface IGameOptionService
    {
        Task<CommonGameOptions> LoadCommonOptions();
        Task<CommonGameOptions> GetOrLoadCommonOptions();

        /// <summary>
        /// The saved options of a mode ("Klondike", "Spider", "FreeCell", "Pyramid", "TriPeaks"),
        /// its defaults when none were saved, null for a mode without options.
        /// </summary>
        Task<IGameOptions> LoadOptions(string mode);
        Task<IGameOptions> GetOrLoadOptions(string mode);

        /// <summary>
        /// Keeps a mode's options; the attached game of that mode takes them at once.
        /// </summary>
        Task SaveOptions(string mode, IGameOptions options, bool notify);
        Task SaveCommonOptions(CommonGameOptions options);

        void AttachGamePlay(ISolitaireGamePlayFacade gamePlay);
        void DetachGamePlay();
    }

    /// <summary>
    /// Loads and saves the common and per-mode options as the user's data, through the core's option
    /// provider, and keeps the last ones loaded.
    /// </summary>
    public class GameOptionService : IGameOptionService
    {
        private const string CommonKey = "Common";
        private readonly GameOptionProvider _provider;
        private readonly Dictionary<string, IGameOptions> _options = new Dictionary<string, IGameOptions>();
        private CommonGameOptions _commonOptions;
        private ISolitaireGamePlayFacade _gamePlay;

        public GameOptionService(GameOptionProviderFactory providerFactory)
        {
            _provider = providerFactory.CreateUserProvider();
        }

        /// <summary>
        /// Reads the saved common options into the one object every holder (the running game too) shares.
        /// </summary>
        public async Task<CommonGameOptions> LoadCommonOptions()
        {
            var loaded = await _provider.Load<CommonGameOptions>(CommonKey) ?? new CommonGameOptions();
            if (_commonOptions == null)
                return _commonOptions = loaded;
            foreach (var property in typeof(CommonGameOptions).GetProperties())
                property.SetValue(_commonOptions, property.GetValue(loaded));
            return _commonOptions;
        }

        public async Task<CommonGameOptions> GetOrLoadCommonOptions() => _commonOptions ?? await LoadCommonOptions();

        public async Task<IGameOptions> LoadOptions(string mode)
        {
            IGameOptions options;
            switch (mode)
            {
                case "Klondike":
                    options = await Load<KlondikeGameOptions>(mode);
                    break;
                case "Spider":
                    options = await Load<SpiderGameOptions>(mode);
                    break;
                case "FreeCell":
                    options = await Load<FreeCellGameOptions>(mode);
                    break;
                case "Pyramid":
                    options = await Load<PyramidGameOptions>(mode);
                    break;
                case "TriPeaks":
                    options = await Load<TriPeaksGameOptions>(mode);
                    break;
                default:
                    return null;
            }
            lock (_options)
            {
                _options[mode] = options;
            }
            return options;
        }

        public async Task<IGameOptions> GetOrLoadOptions(string mode)
        {
            lock (_options)
            {
                if (mode != null && _options.TryGetValue(mode, out var options))
                    return options;
            }
            return await LoadOptions(mode);
        }

        public async Task SaveOptions(string mode, IGameOptions options, bool notify)
        {
            lock (_options)
            {
                _options[mode] = options;
            }
            var gamePlay = _gamePlay;
            if (gamePlay != null && gamePlay.GameModeName == mode)
                gamePlay.SetOptions(options, notify);
            await _provider.Save<object>(mode, options);
        }

        public Task SaveCommonOptions(CommonGameOptions options)
        {
            _commonOptions = options;
            return _provider.Save(CommonKey, options);
        }

        public void AttachGamePlay(ISolitaireGamePlayFacade gamePlay) => _gamePlay = gamePlay;

        public void DetachGamePlay() => _gamePlay = null;

        private async Task<IGameOptions> Load<T>(string mode) where T : class, IGameOptions, new()
            => await _provider.Load<T>(mode) ?? new T();
    }
}

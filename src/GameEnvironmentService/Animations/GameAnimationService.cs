// The app's own game animation service (Torrarex.Solitaire.GameEnvironmentService.Animations), missing from the first commit.
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.DataService.Animations;

namespace Torrarex.Solitaire.GameEnvironmentService.Animations
{
    public interface IGameAnimationService
    {
        Task Load();

        /// <summary>
        /// The loaded animation data under the key (e.g. "GameEndAnimations"), or null.
        /// </summary>
        object GetDataByKey(string key);
    }

    /// <summary>
    /// Hands the game the animation data kept by the core's animation provider, such as the
    /// game-end animations ("GameEndAnimations").
    /// </summary>
    public class GameAnimationService : IGameAnimationService
    {
        private static readonly string[] Keys = { "GameEndAnimations" };

        private readonly GameAnimationProvider _provider;
        private readonly Dictionary<string, object> _data = new Dictionary<string, object>();

        public GameAnimationService(ISolitaireGamePlayFacade gamePlay, GameAnimationProvider provider)
        {
            _provider = provider;
        }

        public async Task Load()
        {
            foreach (var key in Keys)
            {
                _data[key] = await _provider.Load<object>(key);
            }
        }

        public object GetDataByKey(string key) => _data.TryGetValue(key, out var value) ? value : null;
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.GamePlay): the state of a game.
namespace Torrarex.Win10.Core.GamePlay
{
    public enum GameState
    {
        /// <summary>Started, not dealt yet (or stopped).</summary>
        NotStarted,
        InProgress,
        Paused,
        Ended
    }
}

namespace Torrarex.Win10.Core.GamePlay.Enums
{
}

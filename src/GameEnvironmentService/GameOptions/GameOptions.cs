// The app's own game options (Torrarex.Solitaire.GameEnvironmentService.GameOptions), missing from the first commit.
namespace Torrarex.Solitaire.GameEnvironmentService.GameOptions
{
    /// <summary>
    /// Marks the options of one game mode; the engine's option classes implement it.
    /// </summary>
    public interface IGameOptions
    {
    }

    /// <summary>
    /// Options of a mode that has no settings of its own.
    /// </summary>
    public class GameOptions : IGameOptions
    {
    }

    /// <summary>
    /// The options every mode shares; all on at first.
    /// </summary>
    public class CommonGameOptions
    {
        public bool SoundOn { get; set; } = true;
        public bool HintsOn { get; set; } = true;

        /// <summary>
        /// Tips during a game.
        /// </summary>
        public bool AlertsOn { get; set; } = true;

        /// <summary>
        /// The first-use tutorial.
        /// </summary>
        public bool FUEOn { get; set; } = true;

        public bool GameEndAnimationsOn { get; set; } = true;
        public bool BackgroundAnimationsOn { get; set; } = true;
    }
}

using Torrarex.Win10.Core.GameOptions;

namespace Torrarex.Solitaire.GameEnvironmentService.GameOptions
{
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

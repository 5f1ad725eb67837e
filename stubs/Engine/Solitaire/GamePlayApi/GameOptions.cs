// Replacement of the engine side of the app (Torrarex.Solitaire.GamePlayApi.GameOptions): the options of each game mode.
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.GameOptions;

namespace Torrarex.Solitaire.GamePlayApi.GameOptions
{
    public enum KlondikeCardsPerDraw
    {
        One,
        Three
    }

    public enum KlondikeScoringType
    {
        Standard,
        Vegas,
        CumulativeVegas
    }

    public enum SpiderNumberOfSuits
    {
        One,
        Two,
        Four
    }

    public class KlondikeGameOptions : IGameOptions
    {
        public bool TimerOn { get; set; } = true;

        public KlondikeCardsPerDraw CardsPerDraw { get; set; } = KlondikeCardsPerDraw.One;

        public KlondikeScoringType ScoringType { get; set; } = KlondikeScoringType.Standard;
    }

    public class SpiderGameOptions : IGameOptions
    {
        public SpiderNumberOfSuits NumberOfSuits { get; set; } = SpiderNumberOfSuits.One;
    }

    public class FreeCellGameOptions : IGameOptions
    {
        /// <summary>
        /// The deal to play (the seed entry); 0 deals at random.
        /// </summary>
        public int Seed { get; set; }
    }

    public class PyramidGameOptions : IGameOptions
    {
        public bool TimerOn { get; set; }

        /// <summary>
        /// Whether the wild card's first-use tutorial is shown.
        /// </summary>
        public bool WildCardFueOn { get; set; } = true;
    }

    public class TriPeaksGameOptions : IGameOptions
    {
        public bool WildCardFueOn { get; set; } = true;
    }
}

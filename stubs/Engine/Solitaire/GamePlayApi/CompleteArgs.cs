// Replacement of the engine side of the app (Torrarex.Solitaire.GamePlayApi.CompleteArgs): how a game ended.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Torrarex.Solitaire.GamePlayApi.CompleteArgs
{
    public enum GameResult
    {
        /// <summary>A classic game won.</summary>
        Victory,
        /// <summary>A challenge won.</summary>
        Win,
        /// <summary>Lost: out of time, or out of the moves a challenge allows.</summary>
        Loss,
        /// <summary>Lost: no move left.</summary>
        NoMorePossibleMoves
    }

    public class BaseSessionCompleteArgs : EventArgs
    {
        public GameResult GameResult { get; set; }

        /// <summary>
        /// The statistic key of the game's variant (a GameModes.GameModeNames* value).
        /// </summary>
        public string StatisticKey { get; set; }

        public int Scores { get; set; }

        /// <summary>
        /// The game's time in seconds.
        /// </summary>
        public int TimeSpent { get; set; }

        public int Moves { get; set; }

        /// <summary>
        /// What analytics records about the game.
        /// </summary>
        public virtual Dictionary<string, string> GetAnalytics() => new Dictionary<string, string>
        {
            { "StatisticKey", StatisticKey },
            { "GameResult", GameResult.ToString() },
            { "Score", Scores.ToString(CultureInfo.InvariantCulture) },
            { "TimeSpent", TimeSpent.ToString(CultureInfo.InvariantCulture) },
            { "Moves", Moves.ToString(CultureInfo.InvariantCulture) }
        };
    }

    public class KlondikeSessionCompleteArgs : BaseSessionCompleteArgs
    {
        /// <summary>
        /// The part of Scores won for a quick win.
        /// </summary>
        public int TimeBonus { get; set; }
    }

    public class SpiderSessionCompleteArgs : BaseSessionCompleteArgs
    {
        public int Stacks { get; set; }
    }

    public class PyramidSessionCompleteArgs : BaseSessionCompleteArgs
    {
        public int BoardsCleared { get; set; }

        public int Matches { get; set; }

        public int RowsCleared { get; set; }
    }

    public class TriPeaksSessionCompleteArgs : BaseSessionCompleteArgs
    {
        public int BoardsCompleted { get; set; }

        public int PeaksCleared { get; set; }

        /// <summary>
        /// The longest chain of cards played in the game.
        /// </summary>
        public int CardsChained { get; set; }
    }

    public class ChallengeSessionCompleteArgs : BaseSessionCompleteArgs
    {
        public string ChallengeType { get; set; }

        public string ShortGoalDescription { get; set; }

        public override Dictionary<string, string> GetAnalytics()
        {
            var analytics = base.GetAnalytics();
            analytics.Add("ChallengeType", ChallengeType);
            return analytics;
        }
    }
}

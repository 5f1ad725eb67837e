// The app's own per-variant statistics (Torrarex.Solitaire.GameEnvironmentService.Statistics), missing from the first commit.
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.Core.DataService.Statistics;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay
{
    /// <summary>
    /// One figure of a statistic; the object stays the same when the figure is recomputed.
    /// </summary>
    public class StatisticCounter
    {
        public int Value { get; set; }
    }

    /// <summary>
    /// Figures computed from a variant's recorded games (oldest first). Every statistic is
    /// recomputed in place, so readers holding it see later results.
    /// </summary>
    public abstract class BaseStatistic
    {
        public StatisticCounter GamesPlayed { get; } = new StatisticCounter();
        public StatisticCounter HighScore { get; } = new StatisticCounter();

        /// <summary>
        /// Games won in a row at the end of the history.
        /// </summary>
        public int TotalWinningStreak { get; private set; }

        public virtual void Calculate(IList<StatisticSession> sessions)
        {
            GamesPlayed.Value = sessions.Count;
            HighScore.Value = sessions.Select(s => s.Score).DefaultIfEmpty().Max();
            TotalWinningStreak = sessions.Reverse().TakeWhile(s => s.Won).Count();
        }

        /// <summary>
        /// The named figure the engine recorded for one game (0 when absent).
        /// </summary>
        protected static int Count(StatisticSession session, string name)
            => session.Counters != null && session.Counters.TryGetValue(name, out var value) ? value : 0;

        protected static int Sum(IList<StatisticSession> sessions, string name) => sessions.Sum(s => Count(s, name));

        protected static int Highest(IList<StatisticSession> sessions, string name)
            => sessions.Select(s => Count(s, name)).DefaultIfEmpty().Max();

        protected static int Average(IEnumerable<int> values)
            => (int)Math.Round(values.Select(v => (double)v).DefaultIfEmpty().Average(), MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// The variants that are won or lost: wins, losses, win percentage and times of the won games.
    /// </summary>
    public abstract class WinLossStatistic : BaseStatistic
    {
        public StatisticCounter GamesWon { get; } = new StatisticCounter();
        public StatisticCounter GamesLost { get; } = new StatisticCounter();

        /// <summary>
        /// Fastest won game in seconds (0 before the first win).
        /// </summary>
        public StatisticCounter BestTime { get; } = new StatisticCounter();

        /// <summary>
        /// Won games in percent of the games played.
        /// </summary>
        public int WinPercentage { get; private set; }

        /// <summary>
        /// Average seconds of a won game.
        /// </summary>
        public int AverageTime { get; private set; }

        public override void Calculate(IList<StatisticSession> sessions)
        {
            base.Calculate(sessions);
            var wonTimes = sessions.Where(s => s.Won).Select(s => s.TimeSeconds).ToList();
            GamesWon.Value = wonTimes.Count;
            GamesLost.Value = sessions.Count - wonTimes.Count;
            WinPercentage = sessions.Count == 0 ? 0 : wonTimes.Count * 100 / sessions.Count;
            BestTime.Value = wonTimes.DefaultIfEmpty().Min();
            AverageTime = Average(wonTimes);
        }
    }
}

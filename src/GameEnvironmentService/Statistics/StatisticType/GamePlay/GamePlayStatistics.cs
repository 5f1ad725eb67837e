// The app's own per-variant statistics (Torrarex.Solitaire.GameEnvironmentService.Statistics), missing from the first commit.
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.Core.DataService.Statistics;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay
{
    /// <summary>
    /// Adds Klondike streaks and the average score to the win/loss figures, from the same
    /// oldest-first sessions the presenter passes in.
    /// </summary>
    public class KlondikeStatistic : WinLossStatistic
    {
        /// <summary>
        /// Takes the value of the inherited TotalWinningStreak, the wins in a row at the end of the
        /// history, so it is 0 whenever the latest game was lost.
        /// </summary>
        public StatisticCounter CurrentWinningStreak { get; } = new StatisticCounter();
        public StatisticCounter LongestWinningStreak { get; } = new StatisticCounter();
        public StatisticCounter LongestLosingStreak { get; } = new StatisticCounter();
        public int AverageScore { get; private set; }

        public override void Calculate(IList<StatisticSession> sessions)
        {
            base.Calculate(sessions);
            // Average rounds half away from zero, so scores 10 and 15 give 12.5 and then 13; an
            // empty history gives 0.
            AverageScore = Average(sessions.Select(s => s.Score));
            CurrentWinningStreak.Value = TotalWinningStreak;
            // The loop depends on the sessions being in date order. A win resets the run of
            // losses, a loss resets the run of wins, and the longest run of each is kept. Tracing
            // W W L W W W L L gives win runs 1,2,0,1,2,3,0,0 and loss runs 0,0,1,0,0,0,1,2, so the
            // longest winning streak is 3, the longest losing streak is 2 and the current streak
            // is 0.
            int wins = 0, losses = 0, longestWins = 0, longestLosses = 0;
            foreach (var session in sessions)
            {
                wins = session.Won ? wins + 1 : 0;
                losses = session.Won ? 0 : losses + 1;
                longestWins = Math.Max(longestWins, wins);
                longestLosses = Math.Max(longestLosses, losses);
            }
            LongestWinningStreak.Value = longestWins;
            LongestLosingStreak.Value = longestLosses;
        }
    }

    /// <summary>
    /// Spider also reads the per-game "Stacks" figure. A game without it counts as 0, both in the
    /// total and in the average.
    /// </summary>
    public class SpiderStatistic : WinLossStatistic
    {
        public StatisticCounter TotalStacks { get; } = new StatisticCounter();
        public int AverageScore { get; private set; }
        public int AverageGameStacks { get; private set; }

        public override void Calculate(IList<StatisticSession> sessions)
        {
            base.Calculate(sessions);
            AverageScore = Average(sessions.Select(s => s.Score));
            TotalStacks.Value = Sum(sessions, "Stacks");
            // For example, stacks of 2, absent and 3 give a total of 5 and an average of 5/3 ≈
            // 1.67, which rounds to 2.
            AverageGameStacks = Average(sessions.Select(s => Count(s, "Stacks")));
        }
    }

    /// <summary>
    /// FreeCell shows only the inherited win/loss, time, score and streak figures.
    /// </summary>
    public class FreeCellStatistic : WinLossStatistic
    {
    }

    /// <summary>
    /// Pyramid is not counted as won or lost. For each recorded figure ("Matches", "RowsCleared",
    /// "BoardsCleared") it keeps the sum over all games, the best single game and the rounded
    /// average.
    /// </summary>
    public class PyramidStatistic : BaseStatistic
    {
        public StatisticCounter Matches { get; } = new StatisticCounter();
        public StatisticCounter HighestMatches { get; } = new StatisticCounter();
        public StatisticCounter RowCleared { get; } = new StatisticCounter();
        public StatisticCounter HighestRowCleared { get; } = new StatisticCounter();
        public StatisticCounter BoardsCleared { get; } = new StatisticCounter();
        public StatisticCounter HighestBoardsCleared { get; } = new StatisticCounter();
        public int AverageMatches { get; private set; }
        public int AverageRowCleared { get; private set; }
        public int AverageBoardsCleared { get; private set; }

        public override void Calculate(IList<StatisticSession> sessions)
        {
            base.Calculate(sessions);
            Matches.Value = Sum(sessions, "Matches");
            // On an empty history this is 0, because Highest uses DefaultIfEmpty before Max.
            HighestMatches.Value = Highest(sessions, "Matches");
            AverageMatches = Average(sessions.Select(s => Count(s, "Matches")));
            RowCleared.Value = Sum(sessions, "RowsCleared");
            HighestRowCleared.Value = Highest(sessions, "RowsCleared");
            AverageRowCleared = Average(sessions.Select(s => Count(s, "RowsCleared")));
            BoardsCleared.Value = Sum(sessions, "BoardsCleared");
            HighestBoardsCleared.Value = Highest(sessions, "BoardsCleared");
            AverageBoardsCleared = Average(sessions.Select(s => Count(s, "BoardsCleared")));
        }
    }

    /// <summary>
    /// TriPeaks has the same pattern for boards and peaks. "CardsChained" keeps only its best
    /// single game, with no total or average.
    /// </summary>
    public class TriPeakStatistic : BaseStatistic
    {
        public StatisticCounter BoardsCleared { get; } = new StatisticCounter();
        public StatisticCounter HighestBoardsCleared { get; } = new StatisticCounter();
        public StatisticCounter PeaksCleared { get; } = new StatisticCounter();
        public StatisticCounter HighestPeaksCleared { get; } = new StatisticCounter();
        public StatisticCounter HighestChain { get; } = new StatisticCounter();
        public int AverageBoards { get; private set; }
        public int AveragePeaks { get; private set; }

        public override void Calculate(IList<StatisticSession> sessions)
        {
            base.Calculate(sessions);
            BoardsCleared.Value = Sum(sessions, "BoardsCleared");
            HighestBoardsCleared.Value = Highest(sessions, "BoardsCleared");
            AverageBoards = Average(sessions.Select(s => Count(s, "BoardsCleared")));
            PeaksCleared.Value = Sum(sessions, "PeaksCleared");
            HighestPeaksCleared.Value = Highest(sessions, "PeaksCleared");
            AveragePeaks = Average(sessions.Select(s => Count(s, "PeaksCleared")));
            HighestChain.Value = Highest(sessions, "CardsChained");
        }
    }
}

/*
 * Tests that play games through the running app with typed commands and check the statistics its
 * presenter exposes per variant. Each test first records a baseline (counters, streaks, stored
 * sessions), plays a fixed series of games, then asserts each statistic equals the baseline plus
 * the effect of those games. The statistic objects are read once before play and checked
 * afterwards, so the tests rely on their values updating as games end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Win10.Core.DataService.Statistics;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    /// <summary>
    /// The statistics rules per variant, from games played through the app and read from the running app's presenter.
    /// </summary>
    public class StatisticsRulesTests
    {
        private static IList<StatisticSession> Sessions(string key)
        {
            var sessions = AppHost.Services.StatisticService.GetSessions(key);
            // GetSessions returns a task, which is waited on here before its result is read.
            Game.Await(sessions);
            // A null result becomes an empty list, so callers can Sum, Concat or Reverse it
            // without checks.
            return sessions.Result ?? new List<StatisticSession>();
        }

        /// <summary>
        /// Rounds half away from zero, so {3, 4} averages 3.5 and gives 4; an empty input yields a
        /// single 0 through DefaultIfEmpty and averages to 0.
        /// </summary>
        private static int Average(IEnumerable<int> values) =>
            (int)Math.Round(values.DefaultIfEmpty().Average(v => (double)v), MidpointRounding.AwayFromZero);

        private static void EndStuck()
        {
            AppHost.Type("stuck");
            AppHost.Type("tap OK");
            Game.WaitForEnd();
        }

        private static void NextGame()
        {
            AppHost.Type("tap New Game");
            // Waits both for the end screen to close and for a fresh board, so the next commands
            // reach the new game and not the finished one.
            AppHost.Until(() => ConsoleHost.Find("GameEndControl") == null && Game.Board.Contains("InProgress: moves 0"));
        }

        [Fact]
        public void KlondikeCountsWinsLossesTheWinPercentageAndStreaks()
        {
            Game.Open("Klondike");
            var stat = Game.Stat<KlondikeStatistic>("KlondikeStandardDraw1");
            int played = stat.GamesPlayed.Value, won = stat.GamesWon.Value, lost = stat.GamesLost.Value;
            int longestWins = stat.LongestWinningStreak.Value, longestLosses = stat.LongestLosingStreak.Value;
            // Counts the most recent unbroken run of wins in the stored sessions, read from the
            // newest backwards.
            var winsInARow = Sessions("KlondikeStandardDraw1").Reverse().TakeWhile(s => s.Won).Count();

            AppHost.Type("solve");
            Game.WaitForEnd();
            NextGame();
            // A move followed by a confirmed new deal leaves a started game; the loss count below
            // shows it is counted as a loss.
            AppHost.Type("move");
            AppHost.Type("tap NewDeal");
            AppHost.Type("tap Continue");
            Game.Expect("InProgress: moves 0");
            EndStuck();
            Assert.Equal(lost + 2, stat.GamesLost.Value);
            Assert.Equal(0, stat.CurrentWinningStreak.Value);
            // The abandoned deal and the stuck game are two losses in a row, so the longest losing
            // streak is at least 2.
            Assert.Equal(Math.Max(longestLosses, 2), stat.LongestLosingStreak.Value);

            NextGame();
            AppHost.Type("solve");
            Game.WaitForEnd();
            NextGame();
            AppHost.Type("solve");
            Game.WaitForEnd();

            // Five games in all: three solved, the abandoned deal and the stuck one.
            Assert.Equal(played + 5, stat.GamesPlayed.Value);
            Assert.Equal(won + 3, stat.GamesWon.Value);
            Assert.Equal(lost + 2, stat.GamesLost.Value);
            Assert.Equal(2, stat.CurrentWinningStreak.Value);
            // The first solve extends the earlier run to winsInARow + 1 before the losses, and the
            // last two solves give a run of 2.
            Assert.Equal(Math.Max(longestWins, Math.Max(winsInARow + 1, 2)), stat.LongestWinningStreak.Value);
            // Integer division truncates: 7 won of 12 played gives 700 / 12 = 58.
            Assert.Equal((won + 3) * 100 / (played + 5), stat.WinPercentage);
            Assert.Contains("Win percentage " + stat.WinPercentage + "%", AppHost.Screen);
        }

        [Fact]
        public void BestAndAverageTimesCountOnlyWonGames()
        {
            Game.Open("FreeCell");
            var wonTimes = Sessions("FreeCell").Where(s => s.Won).Select(s => s.TimeSeconds).ToList();
            var stat = Game.Stat<FreeCellStatistic>("FreeCell");

            // Waits for the clock to reach one second, so the won game's time is at least 1, as
            // asserted below.
            AppHost.Until(() => AppHost.Screen.Contains("FreeCell InProgress: moves 0, score 0, time 0:01"));
            AppHost.Type("move");
            AppHost.Type("solve");
            Game.WaitForEnd();
            // The newest session is the game just won.
            var time = Sessions("FreeCell").Last().TimeSeconds;
            Assert.True(time >= 1);
            NextGame();
            // A lost game after the win, whose time must be left out of the best and average
            // times.
            EndStuck();

            wonTimes.Add(time);
            Assert.Equal(wonTimes.Min(), stat.BestTime.Value);
            Assert.Equal(Average(wonTimes), stat.AverageTime);
        }

        [Fact]
        public void PyramidAndTriPeaksAddUpTheirCountersKeepTheHighestAndAverageThem()
        {
            Game.Open("Pyramid");
            var before = Sessions("PyramidStandard");
            var pyramid = Game.Stat<PyramidStatistic>("PyramidStandard");
            // Four moves give this game 4 matches, the first of the two values added below.
            for (var i = 0; i < 4; i++)
                AppHost.Type("move");
            EndStuck();
            NextGame();
            AppHost.Type("move");
            AppHost.Type("move");
            EndStuck();

            // Each game's match count, so the total, the highest and the rounded average can be
            // checked together.
            var matches = before.Select(s => s.Counters["Matches"]).Concat(new[] { 4, 2 }).ToList();
            Assert.Equal(matches.Sum(), pyramid.Matches.Value);
            Assert.Equal(matches.Max(), pyramid.HighestMatches.Value);
            Assert.Equal(Average(matches), pyramid.AverageMatches);
            Assert.Equal(before.Sum(s => s.Counters["RowsCleared"]) + 3, pyramid.RowCleared.Value);

            Game.Open("TriPeaks");
            // Highest chain before play; the moves after the deal must give a chain of 2.
            var highest = Game.Stat<TriPeakStatistic>("TriPeaks").HighestChain.Value;
            AppHost.Type("move");
            AppHost.Type("deal");
            AppHost.Type("move");
            AppHost.Type("move");
            EndStuck();
            Assert.Equal(Math.Max(highest, 2), Game.Stat<TriPeakStatistic>("TriPeaks").HighestChain.Value);
        }
    }
}

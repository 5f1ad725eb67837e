using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Torrarex.Solitaire;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Solitaire.ViewModel.StatisticPage;
using Torrarex.Solitaire.ViewModel.TileDataItems;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    public class StatisticsPageTests
    {
        [Fact]
        public void StatisticsPageShowsATilePerModeAndASectionsModeChangesItsFigures()
        {
            Shown.Restart();
            Shown.OpenStatistics();
            Assert.Equal(new[] { "Klondike", "Spider", "FreeCell", "Pyramid", "TriPeaks", "Daily Challenges", "Star Club" },
                Shown.Tiles().Select(t => (string)t.Properties["Title"]));
            var modes = (List<string>)Shown.Tile("Klondike").Properties["ComboItems"];
            var played = (int)Shown.Tile("Klondike").Properties["ComboSelected"];
            var other = (played + 1) % modes.Count;
            var before = Shown.Figures("Klondike");
            AppHost.Type($"select {modes[other]} {other}");
            var otherBefore = Shown.Figures("Klondike");
            Shown.BackHome();

            AppHost.Type("tap Klondike");
            AppHost.Until(() => AppHost.Screen.Contains("Klondike InProgress"));
            if (AppHost.Screen.Contains("#FueControl"))
                AppHost.Type("tap Button01");
            AppHost.Type("solve");
            AppHost.Until(() => AppHost.Screen.Contains("\"Home\""));
            AppHost.Type("tap Home");
            AppHost.Home();
            Shown.OpenStatistics();

            Assert.Equal(before[0] + 1, Shown.Figures("Klondike")[0]);
            Assert.Equal(before[1] + 1, Shown.Figures("Klondike")[1]);
            AppHost.Type($"select {modes[other]} {other}");
            Assert.Equal(otherBefore, Shown.Figures("Klondike"));
            Assert.Contains("Challenges won", Shown.Tile("Daily Challenges").ItemsText);
            Assert.Contains("Total stars earned", Shown.Tile("Star Club").ItemsText);
        }
    }

    /// <summary>
    /// Reads what the window shows: the statistics page's tiles and the printed text of named elements.
    /// </summary>
    internal static class Shown
    {
        /// <summary>
        /// Restarts the app once the last game page has stopped its game (a page of the new start waits for that), and
        /// reads the news.
        /// </summary>
        public static void Restart()
        {
            AppHost.Until(() => Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel.GameStoppedTask.IsCompleted);
            AppHost.Start();
            AppHost.Home();
        }

        /// <summary>
        /// The system's back button to the main page, closing the news popup that may open there.
        /// </summary>
        public static void BackHome()
        {
            AppHost.Type("back");
            AppHost.Home();
        }

        public static void OpenStatistics()
        {
            AppHost.Type("tap Statistics");
            AppHost.Until(() => AppHost.Page is StatisticsPage && Tiles()?.Count == 7);
        }

        public static IList<StatisticsTileDataItem> Tiles() =>
            ((StatisticPageViewModel)((FrameworkElement)AppHost.Page).DataContext).Items;

        public static StatisticsTileDataItem Tile(string title) => Tiles().First(t => (string)t.Properties["Title"] == title);

        /// <summary>
        /// The tile's figures, one per line, as numbers (a percentage without its sign).
        /// </summary>
        public static double[] Figures(string title) => Tile(title).ItemsValue.TrimEnd('\n').Split('\n')
            .Select(v => double.TryParse(v.TrimEnd('%'), out var n) ? n : -1).ToArray();

        /// <summary>
        /// Opens a daily or Star Club challenge, waits for its goal popup and for its game to have started (then the
        /// board takes input once Play is tapped), checks the popup and plays.
        /// </summary>
        public static void StartChallenge(string challenge, System.Action checkGoal = null)
        {
            AppHost.Type("tap " + challenge);
            AppHost.Until(() => Regex.IsMatch(Of("GoalGrid") ?? "", "#ChallengeNameText \"[^\"]+\"")
                && ((GamePageViewModel)((FrameworkElement)AppHost.Page).DataContext).Initialization.GetAwaiter().IsCompleted);
            checkGoal?.Invoke();
            AppHost.Type("tap PlayButton");
            AppHost.Until(() => AppHost.Screen.Contains(" InProgress: "));
        }

        /// <summary>
        /// Plays the challenge to a loss: the failed popup's Try again shows the goal popup again, whose Cancel leaves.
        /// </summary>
        public static void LoseThenCancelTheRetry(string challenge)
        {
            StartChallenge(challenge);
            AppHost.Type("stuck");
            AppHost.Until(() => AppHost.Screen.Contains("Challenge failed"));
            AppHost.Type("tap ChallengePopupTryAgain");
            AppHost.Until(() => Of("PlayButton") != null);
            AppHost.Type("tap CancelButton");
        }

        /// <summary>
        /// The printed lines of the (last printed) element with the x:Name or type name, and of its children.
        /// </summary>
        public static string Of(string name)
        {
            var lines = AppHost.Screen.Split('\n');
            var start = System.Array.FindLastIndex(lines, l => Regex.IsMatch(l, @"(^\s*|#)" + Regex.Escape(name) + "( |$)"));
            if (start < 0)
                return null;
            var indent = lines[start].Length - lines[start].TrimStart().Length;
            return string.Join("\n", lines.Skip(start).TakeWhile((l, i) => i == 0 || l.Length - l.TrimStart().Length > indent));
        }

        /// <summary>
        /// The first number of the form "a/b" in the element's printed text.
        /// </summary>
        public static int[] Ratio(string name)
        {
            var match = Regex.Match(Of(name), @"(\d+)/(\d+)");
            return new[] { int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value) };
        }
    }
}

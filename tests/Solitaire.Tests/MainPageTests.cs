/*
 * Checks the main page's navigation and the figures it shows. Each tile must reach its page and
 * come back, and the chosen theme must carry into games and across a restart. Saved daily progress
 * and Star Club collections must show on the challenge tiles, and a Klondike win must move its
 * award from open to earned. Every test begins with Shown.Restart. LeaveGame and BackOnMainPage
 * wait for a game that was left to stop, so the next start does not wait on it.
 */
using System;
using System.Linq;
using Torrarex.Solitaire;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.View.StarClub;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Solitaire.ViewModel.MainPage;
using Torrarex.Solitaire.ViewModel.ThemesPage;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.Win10.DailyChallenges.Model;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    public class MainPageTests
    {
        [Fact]
        public void TilesMenuBannerAndNewsLeadWhereTheySay()
        {
            Shown.Restart();
            // Each entry pairs an input with the page type it must open; the awards list items are
            // selected by index 0 to 2.
            var tiles = new (string Input, Type Page)[]
            {
                ("tap Klondike", typeof(GamePage)),
                ("tap Daily Challenges", typeof(DailyChallengePage)),
                ("tap Star Club", typeof(CollectionsViewPage)),
                ("select AwardsList 0", typeof(StatisticsPage)),
                ("select AwardsList 1", typeof(AwardsPage)),
                ("select AwardsList 2", typeof(BadgesPage)),
                ("tap Themes", typeof(ThemesPage))
            };
            foreach (var tile in tiles)
            {
                AppHost.Type(tile.Input);
                AppHost.Until(() => AppHost.Page.GetType() == tile.Page);
                // A game page is left through LeaveGame, which closes a tutorial first and already
                // waits for the main page.
                if (tile.Page == typeof(GamePage))
                {
                    LeaveGame();
                    continue;
                }
                AppHost.Type("back");
                BackOnMainPage();
            }

            // The menu button toggles: the options item shows after the first tap and is gone
            // after the second.
            AppHost.Type("tap MenuButton");
            Assert.NotNull(ConsoleHost.Find("OptionsItem"));
            AppHost.Type("tap MenuButton");
            Assert.Null(ConsoleHost.Find("OptionsItem"));

            // The banner tap is checked through the launch line the host prints for it.
            Assert.Contains("launch http://aka.ms/casualgames", AppHost.Printed("tap Banner"));

            AppHost.Type("tap NewsButton");
            Assert.NotNull(ConsoleHost.Find("NewsPopup"));
        }

        [Fact]
        public void ChosenThemeIsCurrentStartsTheNextGameAndSurvivesARestart()
        {
            Shown.Restart();
            AppHost.Type("tap Themes");
            var themes = (ThemesPageViewModel)((FrameworkElement)AppHost.Page).DataContext;
            // A theme that is not current is picked, so the tap has to change the current one.
            var chosen = themes.Themes.First(theme => !theme.IsCurrent);
            AppHost.Type("tap " + chosen.Title);
            // Exactly the chosen theme must be current after the tap.
            Assert.Equal(new[] { chosen }, themes.Themes.Where(theme => theme.IsCurrent));

            AppHost.Type("back");
            BackOnMainPage();
            // A game started now must use the chosen theme's id.
            Assert.Equal(chosen.Settings.Id, StartedTheme());

            // After a new start, the main page's first theme entry shows the chosen title once
            // loaded, and games still start with its id.
            AppHost.Start();
            var main = (MainPageViewModel)((FrameworkElement)AppHost.Page).DataContext;
            AppHost.Until(() => main.Themes[0].Text == chosen.Title);
            Assert.Equal(chosen.Settings.Id, StartedTheme());
        }

        /// <summary>
        /// After a restart the Daily Challenges tile counts the month's saved badge (five days completed), and the
        /// Star Club tile counts the club's collections.
        /// </summary>
        [Fact]
        public void ChallengeTilesShowTheSavedBadgesAndTheStarClubsCollections()
        {
            Shown.Restart();
            // Builds this month's progress from its first day, with one completed challenge for
            // each day up to the first badge threshold.
            var progress = new DcUserData();
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            for (var day = 0; day < MonthProgress.BadgeThresholds[0]; day++)
            {
                // Dates take the yyyy-MM-dd form, and each day's challenge key is its date.
                var date = first.AddDays(day).ToString("yyyy-MM-dd");
                progress.Days.Add(new UserDailyProgress { Date = date, ChallengeCount = 1, Challenges = { new UserDailyChallenge { Key = date, Completed = true } } });
            }
            // The progress is saved under the daily challenge key before the restart, so the new
            // start loads it.
            Game.Await(AppHost.Services.UserDataManager.SaveAsync(DailyChallengeManager.UserDataKey, progress));

            AppHost.Start();
            var main = (MainPageViewModel)((FrameworkElement)AppHost.Page).DataContext;
            AppHost.Until(() => main.Challenges[0].Text == "Badges this month: 1");
            // The expected total is the number of worlds in the Star Club settings, and the tile
            // is expected to show none of them completed.
            var collections = AppHost.Services.StarClubManager.WorldsSettingsService.WorldsSettings.WorldsList.Count;
            Assert.Contains($"collections completed: 0 of {collections}", main.Challenges[1].Text);
        }

        [Fact]
        public void AwardsPageShowsTheAwardAWinEarns()
        {
            Shown.Restart();
            AppHost.Type("select AwardsList 1");
            AppHost.Until(() => AppHost.Page is AwardsPage);
            // Before the win, the award is listed in the open awards, whose element prints Open.
            Assert.Contains("Klondike Winner", Shown.Of("OpenAwardsList"));
            Assert.Contains("#OpenAwardsList \"Open\"", Shown.Of("OpenAwardsList"));
            AppHost.Type("back");
            BackOnMainPage();

            AppHost.Type("tap Klondike");
            AppHost.Until(() => ConsoleHost.Find("BackButton") != null);
            // The tutorial may cover the new game; Button01 closes it.
            if (ConsoleHost.Find("FUEGrid") != null)
                AppHost.Type("tap Button01");
            AppHost.Type("solve");
            Game.WaitForEnd();
            // Home on the end screen leads back to the main page.
            AppHost.Type("tap Home");
            BackOnMainPage();
            AppHost.Type("select AwardsList 1");
            AppHost.Until(() => AppHost.Page is AwardsPage);
            // The win has moved the award to the earned list.
            Assert.Contains("Klondike Winner", Shown.Of("EarnedAwardsList"));
        }

        /// <summary>
        /// Starts a Klondike game from the main page and gives the theme the game was started with.
        /// </summary>
        private static string StartedTheme()
        {
            AppHost.Type("tap Klondike");
            AppHost.Until(() => AppHost.Page is GamePage && Game.Board.Contains("Klondike InProgress"));
            // The theme is everything after "theme " up to the end of the board text.
            var theme = System.Text.RegularExpressions.Regex.Match(Game.Board, "theme (.*)$").Groups[1].Value;
            LeaveGame();
            return theme;
        }

        /// <summary>
        /// Closes the first-use tutorial when it is shown (it covers the game), then leaves the game by the system's
        /// back key.
        /// </summary>
        internal static void LeaveGame()
        {
            // Waiting for the back button first means the tutorial check runs once the game page
            // is shown.
            AppHost.Until(() => ConsoleHost.Find("BackButton") != null);
            if (ConsoleHost.Find("FUEGrid") != null)
                AppHost.Type("tap Button01");
            AppHost.Type("back");
            BackOnMainPage();
        }

        /// <summary>
        /// Waits for the main page and for the game left to have stopped (a restart would leave its stop to the old
        /// window's dispatcher, and the next game page would wait for it), and closes the news popup it may show.
        /// </summary>
        internal static void BackOnMainPage()
        {
            AppHost.Until(() => AppHost.Page is MainPage && GamePageViewModel.GameStoppedTask.IsCompleted);
            if (ConsoleHost.Find("NewsCloseButton") != null)
                AppHost.Type("tap NewsCloseButton");
        }
    }
}

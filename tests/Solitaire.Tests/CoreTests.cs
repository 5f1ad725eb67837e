using System.Linq;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.View.StarClub;
using Torrarex.Solitaire.ViewModel.MainPage;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    public class CoreTests
    {
        /// <summary>
        /// The menu's Home during a Star Club game asks first (the page's confirmation popup): Cancel keeps the game,
        /// Continue goes back to the main page over the club's collections, pack and challenges pages.
        /// </summary>
        [Fact]
        public void HomeFromAStarClubGameAsksThenGoesBackToTheMainPage()
        {
            Shown.Restart();
            foreach (var tap in new[] { "Star Club", "World_1", "Pack_1-1" })
            {
                AppHost.Until(() => ConsoleHost.Find(tap) != null);
                AppHost.Type("tap " + tap);
            }
            AppHost.Until(() => ConsoleHost.Find("Challenge_1-1-1") != null);
            Shown.StartChallenge("Challenge_1-1-1");
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap HomeItem");
            AppHost.Until(() => ConsoleHost.Find("Button02") != null);
            Assert.Equal(4, AppHost.Host.XamlFrame.BackStack.Count);

            AppHost.Type("tap Button02");
            Assert.IsType<StarClubGamePage>(AppHost.Page);
            Assert.Null(ConsoleHost.Find("Button02"));

            AppHost.Type("tap HomeItem");
            AppHost.Until(() => ConsoleHost.Find("Button01") != null);
            AppHost.Type("tap Button01");
            MainPageTests.BackOnMainPage();
            Assert.Empty(AppHost.Host.XamlFrame.BackStack);
        }

        [Fact]
        public void FinishedGameSurvivesARestartInTheStatistics()
        {
            Shown.Restart();
            var before = KlondikeGamesPlayed();
            AppHost.Type("tap Klondike");
            AppHost.Until(() => ConsoleHost.Find("BackButton") != null);
            if (ConsoleHost.Find("FUEGrid") != null)
                AppHost.Type("tap Button01");
            AppHost.Type("solve");
            AppHost.Until(() => ConsoleHost.Find("StatItemsPanel") != null);
            AppHost.Type("tap Home");
            MainPageTests.BackOnMainPage();

            AppHost.Start();
            Assert.Equal(before + 1, KlondikeGamesPlayed());
        }

        /// <summary>
        /// The games played that the main page's Klondike tile shows once it is filled.
        /// </summary>
        private static int KlondikeGamesPlayed()
        {
            var tile = ((MainPageViewModel)((FrameworkElement)AppHost.Page).DataContext).Games[0];
            AppHost.Until(() => tile.Text != null);
            return int.Parse(tile.Text.Split(' ').Last());
        }
    }
}

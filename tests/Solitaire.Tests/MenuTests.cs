/*
 * Exercises the menu from the main page and from a game: hint and Klondike scoring options, the
 * About and credits pages, How to Play for each target, and the FreeCell seed field. Options take
 * effect in the running game and are read back from the option service after a restart. The test
 * that changes them turns hints back on and saves a new KlondikeGameOptions at its end.
 */
using System;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.View;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    public class MenuTests
    {
        [Fact]
        public void OptionsChangedDuringAGameApplyAtOnceAndAreKeptAfterARestart()
        {
            Game.Open("Klondike");
            AppHost.Type("tap MenuButton");
            // MenuOpenedButton closes the menu panel, and its removal is awaited before the menu
            // is reopened.
            AppHost.Type("tap MenuOpenedButton");
            AppHost.Until(() => ConsoleHost.Find("GameMenuPanel") == null);
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap OptionsItem");
            AppHost.Type("tap tsHints");
            // Scoring item 1 is the Vegas scoring read back after the restart below.
            AppHost.Type("select ScoringComboBox 1");
            Assert.Equal("Hints: Off", Game.Text("tsHints"));
            AppHost.Type("key Escape");
            AppHost.Until(() => ConsoleHost.Find("GameMenuPanel") == null);

            AppHost.Type("hint");
            // With hints off, the hint input shows no tip.
            Assert.Null(ConsoleHost.Find("TipGrid"));
            AppHost.Type("tap NewDeal");
            AppHost.Type("tap Continue");
            Game.Expect("InProgress: moves 0, score -52"); // the Vegas buy-in

            // After the restart, hints are still off and the loaded Klondike options still hold
            // Vegas scoring.
            Game.Restart();
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap OptionsItem");
            AppHost.Until(() => Game.Text("tsHints") == "Hints: Off");
            var klondike = AppHost.Services.GameOptionService.LoadOptions("Klondike");
            Game.Await(klondike);
            Assert.Equal(KlondikeScoringType.Vegas, ((KlondikeGameOptions)klondike.Result).ScoringType);

            AppHost.Type("tap tsHints");
            Assert.Equal("Hints: On", Game.Text("tsHints"));
            // Puts hints back on and saves a new KlondikeGameOptions, so these changes do not
            // reach later tests.
            Game.Await(AppHost.Services.GameOptionService.SaveOptions("Klondike", new KlondikeGameOptions(), false));
        }

        [Fact]
        public void AboutOpensTheCreditsPageAndLaunchesItsLinks()
        {
            Game.Restart();
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap AboutItem");
            Assert.Contains("Version ", Game.Text("BuildVersionTextBlock"));

            // The privacy policy link is checked through the launch line printed for the tap.
            Assert.StartsWith("launch http", AppHost.Printed("tap Privacy Policy"));

            AppHost.Type("tap Credits");
            AppHost.Until(() => AppHost.Page is CreditsPage && AppHost.Screen.Contains("CreditsControl"));
            AppHost.Type("tap BackButton");
            AppHost.Until(() => AppHost.Page is MainPage);
        }

        [Fact]
        public void HowToPlayOpensThePageOfEachTarget()
        {
            Game.Open("Klondike");
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap HowToPlayItem");
            AppHost.Type("tap Klondike");
            // The Klondike page sets the first screen to compare against.
            AppHost.Until(() => AppHost.Page is HowToPlayPage && Game.Text("TitleTextBlock") == "How to Play Klondike");
            var sections = AppHost.Screen;

            foreach (var target in new[] { "Spider", "FreeCell", "Pyramid", "TriPeaks", "Daily Challenges", "Star Club" })
            {
                AppHost.Type("tap MenuButton");
                AppHost.Type("tap HowToPlayItem");
                AppHost.Type("tap " + target);
                AppHost.Until(() => Game.Text("TitleTextBlock").EndsWith(target));
                // Each target must change the screen from the one before.
                Assert.NotEqual(sections, AppHost.Screen);
                sections = AppHost.Screen;
            }
        }

        [Fact]
        public void TheFreeCellSeedDealsThatGameAndCountsTheGameLeftAsLost()
        {
            var viewModel = Game.Open("FreeCell");
            var played = Game.Stat<FreeCellStatistic>("FreeCell").GamesPlayed.Value;
            AppHost.Type("move");
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap OptionsItem");
            // A seed with a leading zero is not dealt, and the game keeps its one move.
            AppHost.Type("text FreecellSeedField 01234");
            AppHost.Type("tap BtnPlay");
            Game.Expect("moves 1");

            AppHost.Type("text FreecellSeedField 1234");
            AppHost.Type("tap BtnPlay");
            // A four-digit seed deals that game from zero moves, and the view model reports that
            // seed.
            Game.Expect("InProgress: moves 0");
            Assert.Equal("1234", viewModel.GamePlay.GetDeckSeed());
            AppHost.Type("tap BackButton");
            // Leaving by Back is counted as one more FreeCell game played.
            AppHost.Until(() => AppHost.Page is MainPage && Game.Stat<FreeCellStatistic>("FreeCell").GamesPlayed.Value == played + 1);
        }
    }
}

/*
 * Drives the solitaire app end to end through typed inputs, then checks boards, popups, end
 * screens, view models and saved statistics. The static Game helper restarts the app, opens a mode
 * past its tutorial, reads printed element text from the screen dump, and reads statistics and
 * options from the running services. GameTests and OptInTests build on it and on AppHost waits, so
 * each check polls until the UI has caught up. Every test here begins with a restart. The game
 * stopped task and saved options carry over from one test to the next, which is why some tests put
 * options back at their end.
 */
using System.Linq;
using Torrarex.Solitaire;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.GamePage;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    /// <summary>
    /// Opens a classic game as a user does and reads the running app's statistics.
    /// </summary>
    internal static class Game
    {
        /// <summary>
        /// (Re)starts the app, taps the mode's tile and closes the first-use tutorial when it shows.
        /// </summary>
        public static GamePageViewModel Open(string mode)
        {
            // Restarting first lets the tap reach the mode's tile, whatever page an earlier test
            // left open.
            Restart();
            AppHost.Type("tap " + mode);
            // The score text is awaited as well as the in-progress board, so the HUD is shown
            // before callers read it.
            AppHost.Until(() => AppHost.Page is GamePage && Board.Contains(mode + " InProgress") && AppHost.Screen.Contains("#ScoreText"));
            // The option is read from the saved common options, so after a test turns the tutorial
            // off, the game opens straight away here.
            if (Options.FUEOn)
            {
                // The tutorial grid is awaited before the tap, because its button exists only once
                // the grid shows; Button01 is the tap that closes it.
                AppHost.Until(() => ConsoleHost.Find("FUEGrid") != null);
                AppHost.Type("tap Button01");
            }
            // The view model is the game page's DataContext, cast directly, so a page of another
            // type throws.
            return (GamePageViewModel)((GamePage)AppHost.Page).DataContext;
        }

        /// <summary>
        /// The common options as the running app keeps them.
        /// </summary>
        public static CommonGameOptions Options
        {
            get
            {
                // The load returns a task; Await pumps the UI thread until it finishes, so Result
                // below is read from a completed task.
                var options = AppHost.Services.GameOptionService.GetOrLoadCommonOptions();
                Await(options);
                return options.Result;
            }
        }

        /// <summary>
        /// Runs the UI thread's work until the task is done.
        /// </summary>
        public static void Await(System.Threading.Tasks.Task task) => AppHost.Until(() => task.IsCompleted);

        /// <summary>
        /// A restart keeps the statics and the game loop threads: a game page left open by an earlier test is left
        /// first (its game stops) and counts as stopped.
        /// </summary>
        public static void Restart()
        {
            // Only a game page inside the host page's frame is left, and navigating to the main
            // page is what stops its game.
            if (Window.Current?.Content is HostPage host && host.XamlFrame.Content is GamePage)
            {
                host.XamlFrame.Navigate(typeof(MainPage));
            }
            try
            {
                // A game page of the next start waits for this task, so it has to be complete
                // before the app starts again.
                AppHost.Until(() => GamePageViewModel.GameStoppedTask.IsCompleted);
            }
            catch (System.TimeoutException)
            {
                // When the wait times out, the task is replaced and completed by hand, so no later
                // game page waits on a stop that will not come.
                GamePageViewModel.ResetGameStoppedTask();
                GamePageViewModel.CompleteGameStoppedTask();
            }
            AppHost.Start();
        }

        /// <summary>
        /// The whole printed board line, which callers search for the game's state, moves, score
        /// and theme.
        /// </summary>
        public static string Board => Text("GameBoard");

        /// <summary>
        /// The printed text of the visible element with that name ("" when none).
        /// </summary>
        public static string Text(string name) =>
            System.Text.RegularExpressions.Regex.Match(AppHost.Screen, "#" + name + " \"([^\"]*)\"").Groups[1].Value;

        /// <summary>
        /// Looks the statistic up by mode or variant key and casts it; a T that does not match the
        /// stored type throws InvalidCastException.
        /// </summary>
        public static T Stat<T>(string key) where T : BaseStatistic =>
            (T)AppHost.Services.Statistics.StatisticPresenter.GetStatisticByMode(key);

        /// <summary>
        /// Waits until the board prints the text.
        /// </summary>
        public static void Expect(string board) => AppHost.Until(() => Board.Contains(board));

        /// <summary>
        /// Waits for the end screen control to appear on screen.
        /// </summary>
        public static void WaitForEnd() => AppHost.Until(() => ConsoleHost.Find("GameEndControl") != null);
    }

    /// <summary>
    /// Single-game checks: deals, undo, new-deal confirmation, end screens, hints and the tutorial,
    /// each reached only through typed input and the Game helper.
    /// </summary>
    public class GameTests
    {
        [Fact]
        public void KlondikeDealsUndoesConfirmsANewDealAndEndsOnTheEndScreen()
        {
            var viewModel = Game.Open("Klondike");
            var before = Game.Stat<KlondikeStatistic>("Klondike");
            // Counts are taken before playing, so the checks below compare differences whatever
            // earlier tests saved.
            int played = before.GamesPlayed.Value, won = before.GamesWon.Value;

            AppHost.Type("move");
            AppHost.Type("move");
            AppHost.Type("undo");
            // Two moves and one undo leave one move, and the board reports a score of 10.
            Game.Expect("moves 1, score 10");
            AppHost.Until(() => Game.Text("ScoreText") == "10");

            AppHost.Type("tap NewDeal");
            // A new deal asked for mid-game warns first; Cancel must keep the same game at one
            // move.
            Assert.Contains("counts this game as a loss", AppHost.Screen);
            AppHost.Type("tap Cancel");
            Game.Expect("InProgress: moves 1");

            AppHost.Type("tap NewDeal");
            // Continue abandons the game in progress, which is why the played count below rises by
            // two.
            AppHost.Type("tap Continue");
            Game.Expect("InProgress: moves 0");
            AppHost.Type("move");
            AppHost.Type("solve");
            Game.WaitForEnd();
            Assert.Contains("Congratulations!", AppHost.Screen);
            Assert.Contains("You scored: 10", AppHost.Screen);
            var after = Game.Stat<KlondikeStatistic>("Klondike");
            Assert.Equal(played + 2, after.GamesPlayed.Value); // the abandoned deal and the won one
            Assert.Equal(won + 1, after.GamesWon.Value);

            // Try Again must redeal the same seed, and New Game must deal a different one.
            var seed = viewModel.GamePlay.GetDeckSeed();
            AppHost.Type("tap Try Again");
            // The end screen closing and a fresh board are awaited together, so the seed is read
            // only after the redeal.
            AppHost.Until(() => ConsoleHost.Find("GameEndControl") == null && Game.Board.Contains("InProgress: moves 0"));
            Assert.Equal(seed, viewModel.GamePlay.GetDeckSeed());
            AppHost.Type("move");
            AppHost.Type("solve");
            Game.WaitForEnd();
            AppHost.Type("tap New Game");
            AppHost.Until(() => ConsoleHost.Find("GameEndControl") == null && Game.Board.Contains("InProgress: moves 0"));
            Assert.NotEqual(seed, viewModel.GamePlay.GetDeckSeed());
            AppHost.Type("tap BackButton");
            AppHost.Until(() => AppHost.Page is MainPage);
        }

        /// <summary>
        /// Runs once per mode, with the HUD element expected on screen and the variant key its
        /// statistics are kept under.
        /// </summary>
        [Theory]
        [InlineData("Klondike", "KlondikeUI", "KlondikeStandardDraw1")]
        [InlineData("Spider", "SpiderUI", "SpiderOneSuit")]
        [InlineData("FreeCell", "FreeCellUI", "FreeCell")]
        [InlineData("Pyramid", "PyramidUI", "PyramidStandard")]
        [InlineData("TriPeaks", "TriPeaksUI", "TriPeaks")]
        public void EachModeShowsItsHudAndAStuckGameEndsLostInItsVariantStatistics(string mode, string ui, string key)
        {
            Game.Open(mode);
            Assert.Contains(ui, AppHost.Screen);
            // The title shown is the mode name used in the tile tap.
            Assert.Equal(mode, Game.Text("GameTitleText"));
            var played = Game.Stat<BaseStatistic>(key).GamesPlayed.Value;

            AppHost.Type("move");
            // A stuck game raises the No More Moves popup before any end screen, and OK accepts
            // the loss.
            AppHost.Type("stuck");
            Assert.Contains("No More Moves", AppHost.Screen);
            AppHost.Type("tap OK");
            Game.WaitForEnd();

            Assert.Contains("Game Over", AppHost.Screen);
            // The count is polled rather than asserted once, because the saved count may land
            // after the end screen; the screen then shows the new count.
            AppHost.Until(() => Game.Stat<BaseStatistic>(key).GamesPlayed.Value == played + 1);
            Assert.Contains("Games played " + (played + 1), AppHost.Screen);
        }

        [Fact]
        public void OutOfMovesUndoPlaysOnAndOutOfTimeEndsATimedGame()
        {
            Game.Open("Klondike");
            AppHost.Type("move");
            AppHost.Type("stuck");
            AppHost.Type("tap Button02"); // the popup's Undo
            Game.Expect("InProgress: moves 0");
            // Undo from the popup plays on, so no end screen exists yet.
            Assert.Null(ConsoleHost.Find("GameEndControl"));

            AppHost.Type("timeout");
            // The out-of-time popup is matched without regard to case.
            Assert.Contains("Out of Time", AppHost.Screen, System.StringComparison.OrdinalIgnoreCase);
            AppHost.Type("tap OK");
            Game.WaitForEnd();
            Assert.Contains("Game Over", AppHost.Screen);
        }

        [Fact]
        public void SolvingKlondikeBringsThisGamesFiguresToTheViewModel()
        {
            var viewModel = Game.Open("Klondike");
            // 26 moves are typed, and after Solve the view model is expected to report 52.
            for (var i = 0; i < 26; i++)
                AppHost.Type("move");
            AppHost.Type("tap Solve");
            AppHost.Until(() => viewModel.GameEndVisibility == Visibility.Visible);

            // Each stat item maps its Key to its Value; ToDictionary throws on a repeated key, so
            // every label must be unique.
            var items = viewModel.StatItems.ToDictionary(i => (string)i.Properties["Key"], i => (string)i.Properties["Value"]);
            Assert.Equal(52, viewModel.GamePlay.TotalMoves);
            Assert.Equal("Congratulations!", viewModel.HeaderText);
            // Keys are matched by their start only; the time item below leaves out the bonus line
            // and must equal the HUD's time text.
            Assert.Equal("520", items.Single(p => p.Key.StartsWith("You scored")).Value);
            Assert.Equal(Game.Text("TimeText"), items.Single(p => p.Key.StartsWith("Time") && !p.Key.Contains("bonus")).Value);
            // Games played is read here from the draw-one variant's statistics, not from the mode
            // key.
            Assert.Equal(Game.Stat<KlondikeStatistic>("KlondikeStandardDraw1").GamesPlayed.Value.ToString(),
                items.Single(p => p.Key.StartsWith("Games played")).Value);
        }

        [Fact]
        public void HintShowsATipAndTheTutorialStepsAndStaysOff()
        {
            // A plain restart is used instead of Game.Open, so the tutorial stays on screen for
            // this test to step through.
            Game.Restart();
            var options = Game.Options;
            // The tutorial is switched on and saved before the tile is tapped, so it shows when
            // this game starts.
            options.FUEOn = true;
            Game.Await(AppHost.Services.GameOptionService.SaveCommonOptions(options));
            AppHost.Type("tap Klondike");
            AppHost.Until(() => Game.Text("CounterTextBlock") == "1 of 3");
            AppHost.Type("tap Next");
            Assert.Equal("2 of 3", Game.Text("CounterTextBlock"));
            AppHost.Type("tap Next");
            Assert.Equal("3 of 3", Game.Text("CounterTextBlock"));
            // Ticking the check box before Play turns the tutorial off, which the reopened game
            // below confirms through FUEOn.
            AppHost.Type("tap CheckBox");
            AppHost.Type("tap Play");
            AppHost.Until(() => ConsoleHost.Find("FUEGrid") == null);

            AppHost.Type("hint");
            // The tip text is polled because it appears only after the hint input has been
            // handled.
            AppHost.Until(() => Game.Text("DescriptionTextBlock").Contains("Tap Hint to see a possible move"));
            AppHost.Type("tap Close");

            Game.Open("Klondike");
            options = Game.Options;
            Assert.False(options.FUEOn);
            AppHost.Type("move");
            // With the tutorial off, a move is made and no tutorial grid appears.
            Assert.Null(ConsoleHost.Find("FUEGrid"));
            // Switches the tutorial back on, as this test set it at its start.
            options.FUEOn = true;
            Game.Await(AppHost.Services.GameOptionService.SaveCommonOptions(options));
        }
    }

    /// <summary>
    /// A class of its own: its run starts with no game played.
    /// </summary>
    public class OptInTests
    {
        [Fact]
        public void OptInIsOfferedAfterThreeGamesOfAVariantAndItsChoiceReachesTheNextPyramidDeal()
        {
            // With no game finished yet, the optin input throws InvalidOperationException.
            Game.Open("Pyramid");
            Assert.Throws<System.InvalidOperationException>(() => AppHost.Type("optin"));
            // Three lost games, each replaced by New Game, make the opt-in available.
            for (var game = 0; game < 3; game++)
            {
                AppHost.Type("stuck");
                AppHost.Type("tap OK");
                Game.WaitForEnd();
                AppHost.Type("tap New Game");
                AppHost.Until(() => ConsoleHost.Find("GameEndControl") == null && Game.Board.Contains("InProgress"));
            }
            // After the extra deal choice, the current board shows deal 2/3 after one deal, and
            // the next deal starts at 1/4.
            Choose("Extra deal");
            AppHost.Type("deal");
            Game.Expect("deal 2/3");
            NewDeal();
            Game.Expect("deal 1/4");

            // Each Open restarts the app, and the opt-in is chosen again with no further games
            // played.
            Game.Open("Pyramid");
            Choose("Wild card");
            NewDeal();
            // The first wild card deal opens its own two-step tutorial.
            AppHost.Until(() => Game.Text("HeaderTextBlock") == "Wild Card");
            Assert.Equal("1 of 2", Game.Text("CounterTextBlock"));
            // Ticking its check box before closing turns that tutorial off.
            AppHost.Type("tap CheckBox");
            AppHost.Type("tap Button01");
            AppHost.Until(() => ConsoleHost.Find("FUEGrid") == null);

            Game.Open("Pyramid");
            Choose("Wild card");
            NewDeal();
            // With the wild card tutorial off, the next wild card deal shows the general How to
            // Play tutorial instead.
            AppHost.Until(() => ConsoleHost.Find("FUEGrid") != null);
            Assert.Equal("How to Play", Game.Text("HeaderTextBlock"));
        }

        /// <summary>
        /// Opens the opt-in popup, which takes the board's input while it is open, and taps the choice.
        /// </summary>
        private static void Choose(string choice)
        {
            AppHost.Type("optin");
            // RootControl holds the opt-in popup while the popup is open.
            AppHost.Until(() => ConsoleHost.Find("RootControl") is Torrarex.Solitaire.View.Controls.OptInPopup);
            Assert.Throws<System.InvalidOperationException>(() => AppHost.Type("move"));
            AppHost.Type("tap " + choice);
            // Waits for the popup to close, so the board takes input again.
            AppHost.Until(() => ConsoleHost.Find("RootControl") == null);
        }

        /// <summary>
        /// Asks for a new deal and confirms it, abandoning the game in progress.
        /// </summary>
        private static void NewDeal()
        {
            AppHost.Type("tap NewDeal");
            AppHost.Type("tap Continue");
        }
    }
}

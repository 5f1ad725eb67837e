/*
 * Drives the daily challenges lobby through typed input, as a user would, and checks how wins and
 * losses are recorded, including across restarts. Each test restarts the app, opens the lobby and
 * picks the first challenge not yet marked completed. It then plays that challenge with one board
 * line: "solve" wins it and "stuck" loses it. The first test compares the Daily Challenges
 * statistics before and after. The second reads the challenge manager's active record directly,
 * with premium switched on only for the first win.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Torrarex.Solitaire.View;
using Xunit;

namespace Solitaire.Tests
{
    public class DailyChallengeTests
    {
        [Fact]
        public void ChallengeWonCompletesAndStaysAfterARestartAndALostOneOffersTryAgain()
        {
            Shown.Restart();
            Shown.OpenStatistics();
            var before = Shown.Figures("Daily Challenges");
            Shown.BackHome();
            OpenLobby();
            Assert.Contains(DateTime.Today.ToString("MMMM yyyy", CultureInfo.InvariantCulture), Shown.Of("DcMonth"));
            // The first figure of today's ratio in the calendar is the one expected to rise after
            // the win.
            var today = Shown.Ratio("Day" + DateTime.Today.Day);
            var won = FirstOpenChallenge();

            Shown.StartChallenge(won, () => Assert.Matches("#GoalDescriptionText \"[^\"]+\"", Shown.Of("GoalGrid")));
            AppHost.Type("solve");
            AppHost.Until(() => AppHost.Screen.Contains("Challenge complete!"));
            AppHost.Type("tap ChallengePopupBack");
            AppHost.Until(() => AppHost.Page is DailyChallengePage && Shown.Of(won)?.Contains("completed]") == true);
            Assert.Equal(today[0] + 1, Shown.Ratio("Day" + DateTime.Today.Day)[0]);

            Shown.Restart();
            OpenLobby();
            Assert.Contains("completed]", Shown.Of(won));
            // A restart comes before this pick, so the won challenge is skipped here because its
            // completed mark was kept.
            var lost = FirstOpenChallenge();
            Shown.LoseThenCancelTheRetry(lost);
            AppHost.Until(() => AppHost.Page is DailyChallengePage);
            Shown.BackHome();
            Shown.OpenStatistics();
            var after = Shown.Figures("Daily Challenges");
            // Against the first reading, the first figure rises by one for the single win and the
            // second by two, one for each challenge played.
            Assert.Equal(before[0] + 1, after[0]);
            Assert.Equal(before[1] + 2, after[1]);
        }

        [Fact]
        public void OnlyTheFirstWinCompletesAChallengeAndEveryLossCountsOnce()
        {
            Shown.Restart();
            var manager = AppHost.Services.DailyChallengeManager;
            OpenLobby();
            var challenge = FirstOpenChallenge();
            // The finally block switches premium off again, so later tests on the same services do
            // not start with premium active.
            AppHost.Services.PremiumService.SetActiveForTests(true);
            try
            {
                Play(challenge, "solve");
                var record = manager.UserActiveDailyChallenge;
                Assert.True(record.Completed);
                // With premium active, the win records a multiplier of 2.
                Assert.Equal(2, record.PremiumMultiplier);
                Assert.True(manager.IsJustCompleted[record.Key]);

                AppHost.Services.PremiumService.SetActiveForTests(false);
                Play(challenge, "solve");
                // A second win without premium keeps the multiplier of 2 from the first win, and
                // IsJustCompleted turns false because the challenge was already completed.
                Assert.Equal(2, manager.UserActiveDailyChallenge.PremiumMultiplier);
                Assert.False(manager.IsJustCompleted[record.Key]);

                var losses = manager.UserActiveDailyChallenge.LoseTimes;
                // A loss on an already completed challenge still adds one to LoseTimes and leaves
                // Completed set.
                Play(challenge, "stuck");
                Assert.Equal(losses + 1, manager.UserActiveDailyChallenge.LoseTimes);
                Assert.True(manager.UserActiveDailyChallenge.Completed);
            }
            finally
            {
                AppHost.Services.PremiumService.SetActiveForTests(false);
            }
        }

        private static void OpenLobby()
        {
            AppHost.Type("tap Daily Challenges");
            // The wait includes Challenge1 because FirstOpenChallenge reads the challenges' shown
            // text right after the lobby opens.
            AppHost.Until(() => AppHost.Page is DailyChallengePage && Shown.Of("Challenge1") != null);
        }

        /// <summary>
        /// Only Challenge1 to Challenge4 are checked; First throws when all four are completed.
        /// </summary>
        private static string FirstOpenChallenge() =>
            Enumerable.Range(1, 4).Select(i => "Challenge" + i).First(c => !Shown.Of(c).Contains("completed]"));

        /// <summary>
        /// Plays the challenge from the lobby with one board line and goes back to the lobby.
        /// </summary>
        private static void Play(string challenge, string line)
        {
            Shown.StartChallenge(challenge);
            AppHost.Type(line);
            AppHost.Until(() => AppHost.Screen.Contains("#ChallengePopupBack"));
            AppHost.Type("tap ChallengePopupBack");
            AppHost.Until(() => AppHost.Page is DailyChallengePage && Shown.Of("Challenge1") != null);
        }
    }
}

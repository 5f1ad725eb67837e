/*
 * Plays Star Club challenges and checks where their stars show up: the challenge header, the pack,
 * the collection and, after a restart, the statistics page. It also checks that a challenge's
 * stars are earned only once and that stars unlock the next pack and collection. The helpers walk
 * Star Club from the main page down to a pack's challenges and win a challenge by solving it.
 * Shown supplies the screen reads and ratios.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Torrarex.Solitaire.View.StarClub;
using Xunit;

namespace Solitaire.Tests
{
    public class StarClubTests
    {
        [Fact]
        public void ChallengeWonAddsItsStarsToPackCollectionAndStatisticsAfterARestartAndALostOneOffersTryAgain()
        {
            Shown.Restart();
            Shown.OpenStatistics();
            // Figures are read first and compared as differences, so stars from earlier runs do
            // not matter.
            var before = Shown.Figures("Star Club");
            Shown.BackHome();
            OpenCollections();
            // In each ratio, index 0 is the earned count the checks compare and index 1 the total.
            var world = Shown.Ratio("World_1");
            OpenPack();
            var pack = Shown.Ratio("Pack_1-1");
            OpenChallenges();
            var header = Shown.Ratio("HeaderStars");
            // First throws when both easy challenges are already completed, so the run needs one
            // still open.
            var won = FirstOpenChallenge(out var stars);

            Win(won);
            Assert.Equal(header[0] + stars, Shown.Ratio("HeaderStars")[0]);

            // The other easy challenge is lost and its retry cancelled, so only the win adds
            // stars.
            var lost = new[] { "Challenge_1-1-1", "Challenge_1-1-2" }.First(c => c != won);
            Shown.LoseThenCancelTheRetry(lost);
            AppHost.Until(() => AppHost.Page is ChallengesViewPage);
            AppHost.Type("back");
            AppHost.Until(() => AppHost.Page is PackViewPage && Shown.Of("Pack_1-1") != null);
            Assert.Equal(pack[0] + stars, Shown.Ratio("Pack_1-1")[0]);
            AppHost.Type("back");
            AppHost.Until(() => AppHost.Page is CollectionsViewPage && Shown.Of("World_1") != null);
            Assert.Equal(world[0] + stars, Shown.Ratio("World_1")[0]);
            Shown.BackHome();

            Shown.Restart();
            Shown.OpenStatistics();
            var after = Shown.Figures("Star Club");
            Assert.Equal(before[0] + stars, after[0]);
            // The second figure rises by one for the single challenge won.
            Assert.Equal(before[1] + 1, after[1]);
            // The sixth figure is the earned stars as a percentage of the header's total, rounded
            // to one place; for example, 3 stars of 40 give 7.5.
            Assert.Equal(System.Math.Round(after[0] * 100 / header[1], 1), after[5]);
        }

        [Fact]
        public void StarsAreEarnedOnceAndOpenTheNextPackAndCollection()
        {
            Shown.Restart();
            OpenCollections();
            // The first collection's 11 stars are the first pack's 4 (1 + 1 + 2) plus the second
            // pack's 7.
            Assert.Equal(4 + 7, Shown.Ratio("World_1")[1]);
            Assert.Contains("LockedWorldItem #World_3", AppHost.Screen);
            // The second collection is locked exactly when the first has no stars, and the second
            // pack follows the same rule below.
            Assert.Equal(Shown.Ratio("World_1")[0] == 0, AppHost.Screen.Contains("LockedWorldItem #World_2"));
            OpenPack();
            Assert.Equal(1 + 1 + 2, Shown.Ratio("Pack_1-1")[1]);
            Assert.Equal(Shown.Ratio("Pack_1-1")[0] == 0, Shown.Of("Pack_1-2").Contains("\"Locked\""));
            OpenChallenges();
            const string challenge = "Challenge_1-1-3";
            Assert.Contains("\"2 stars\"", Shown.Of(challenge));
            var header = Shown.Ratio("HeaderStars")[0];

            Win(challenge);
            Assert.Equal(header + 2, Shown.Ratio("HeaderStars")[0]);
            // A second win of the same challenge adds nothing.
            Win(challenge);
            Assert.Equal(header + 2, Shown.Ratio("HeaderStars")[0]);

            AppHost.Type("back");
            AppHost.Until(() => AppHost.Page is PackViewPage && Shown.Of("Pack_1-2") != null);
            // The second pack now shows a star count instead of being locked.
            Assert.Matches(@"""\d+/7 stars""", Shown.Of("Pack_1-2"));
            AppHost.Type("back");
            AppHost.Until(() => AppHost.Page is CollectionsViewPage && Shown.Of("World_2") != null);
            // The second collection now shows as a button instead of a locked item, while the
            // third stays locked.
            Assert.Contains("Button #World_2", AppHost.Screen);
            Assert.Contains("LockedWorldItem #World_3", AppHost.Screen);
            Shown.BackHome();
        }

        private static void OpenCollections()
        {
            AppHost.Type("tap Star Club");
            AppHost.Until(() => AppHost.Page is CollectionsViewPage && Shown.Of("World_1") != null);
        }

        private static void OpenPack()
        {
            AppHost.Type("tap World_1");
            AppHost.Until(() => AppHost.Page is PackViewPage && Shown.Of("Pack_1-2") != null);
        }

        private static void OpenChallenges()
        {
            AppHost.Type("tap Pack_1-1");
            // Waits for the third challenge, so all three challenges used here are on screen.
            AppHost.Until(() => AppHost.Page is ChallengesViewPage && Shown.Of("Challenge_1-1-3") != null);
        }

        /// <summary>
        /// The first of the pack's easy challenges not completed yet, and the stars it earns.
        /// </summary>
        private static string FirstOpenChallenge(out int stars)
        {
            var challenge = Enumerable.Range(1, 2).Select(i => "Challenge_1-1-" + i).First(c => !Shown.Of(c).Contains("\"Completed\""));
            // Reads the star count from the challenge's printed "n stars" text.
            stars = int.Parse(Regex.Match(Shown.Of(challenge), @"""(\d+) stars""").Groups[1].Value);
            return challenge;
        }

        private static void Win(string challenge)
        {
            Shown.StartChallenge(challenge);
            AppHost.Type("solve");
            AppHost.Until(() => AppHost.Screen.Contains("Challenge complete!"));
            AppHost.Type("tap ChallengePopupBack");
            // Of returns null while the page is being built, hence the null-conditional comparison
            // with true.
            AppHost.Until(() => AppHost.Page is ChallengesViewPage && Shown.Of(challenge)?.Contains("\"Completed\"") == true);
        }
    }
}

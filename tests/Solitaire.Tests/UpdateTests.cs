/*
 * Tests the mandatory update flow: the update popup shown at start and when a classic game, the
 * daily challenges or the Star Club is opened, and what each answer does. WithUpdateRequired
 * starts the app over a temporary manifest whose update flag is set, sends console output to a
 * writer, waits for the first update popup and then runs the test body. Its finally block restores
 * the console, the repository's manifest and the popup state, even when an assertion fails. Answer
 * taps a popup button by its label. A launch of the downloads page is seen only in the captured
 * output.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.ViewModel.GamePage;
using Xunit;

namespace Solitaire.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// The line written to the console when the downloads page is opened.
        /// </summary>
        private const string Launched = "launch ms-windows-store://downloadsandupdates/";

        [Fact]
        public void RequiredUpdateIsAskedForAtStartAndBeforeAClassicGameOrADailyChallenge() => WithUpdateRequired(output =>
        {
            Assert.Contains("Update Required", Shown.Of("MandatoryUpdateConfirmationPopup"));
            Assert.Contains("must be installed to keep playing", Shown.Of("MandatoryUpdateConfirmationPopup"));
            // Cancel turns the confirmation popup into the cancel popup, which Close then
            // dismisses.
            Answer("Cancel");
            Answer("Close");

            AppHost.Type("tap Klondike");
            AppHost.Until(() => Shown.Of("MandatoryUpdateConfirmationPopup")?.Contains("The games need the latest version") == true);
            // Continue launches the downloads page and leaves the app on the main page.
            Answer("Continue");
            AppHost.Until(() => AppHost.Page is MainPage && Shown.Of("MandatoryUpdateConfirmationPopup") == null);
            Assert.Contains(Launched, output.ToString());

            AppHost.Type("tap Daily Challenges");
            AppHost.Until(() => Shown.Of("MandatoryUpdateConfirmationPopup")?.Contains("must be installed") == true);
            Answer("Cancel");
            Answer("Close");
        });

        [Theory]
        [InlineData("Cancel", false)]
        public void TheUpdatePopupsAnswerIsActedOn(string answer, bool launches) => WithUpdateRequired(output =>
        {
            Answer("Cancel");
            Answer("Close");
            MainPageTests.BackOnMainPage();
            // Clears earlier output, so only a launch caused by the answer below is counted.
            output.GetStringBuilder().Clear();
            AppHost.Type("tap Star Club");
            AppHost.Until(() => Shown.Of("MandatoryUpdateConfirmationPopup")?.Contains("Star Club needs the latest version") == true);

            Answer(answer);

            Assert.Equal(launches, output.ToString().Contains(Launched));
            // Cancel must show the cancel popup, and a launch must not show it.
            Assert.Equal(!launches, Shown.Of("MandatoryUpdateCancelPopup")?.Contains("some parts of the app stay unavailable") == true);
        });

        /// <summary>
        /// Taps the button of the open update popup that shows the text, and waits for that popup to close.
        /// </summary>
        private static void Answer(string text)
        {
            // The news popup of a first start may open over the update popup: the user closes it first.
            if (AppHost.Screen.Split("\nPopup\n").Last().Contains("#NewsCloseButton"))
                AppHost.Type("tap NewsCloseButton");
            // The shown text is kept so that the wait below can tell when it changes.
            var popup = Shown.Of("MandatoryUpdateConfirmationPopup") ?? Shown.Of("MandatoryUpdateCancelPopup");
            // Cancel maps to Button02 and any other label to Button01; the assertion below fails
            // early if the popup has no such button with that label.
            var button = text == "Cancel" ? "Button02" : "Button01";
            Assert.Contains($"#{button} \"{text}\"", popup);
            AppHost.Type("tap " + button);
            // Ends when the shown text differs, so the popup has either closed or been replaced,
            // as the cancel popup replaces the confirmation after Cancel.
            AppHost.Until(() => (Shown.Of("MandatoryUpdateConfirmationPopup") ?? Shown.Of("MandatoryUpdateCancelPopup")) != popup);
        }

        /// <summary>
        /// Starts the app over a copy of the manifest that requires an update, with the console's output kept, and waits
        /// for the update popup; the app starts over the repository's manifest again afterwards.
        /// </summary>
        private static void WithUpdateRequired(Action<StringWriter> test)
        {
            var repository = Path.Combine(AppHost.RepositoryRoot, "stubs", "Server", "manifest.json");
            var manifest = JsonNode.Parse(File.ReadAllText(repository));
            manifest["MandatoryUpdateRequired"] = true;
            // A unique file name keeps runs from overwriting each other's manifest.
            var path = Path.Combine(Path.GetTempPath(), "solitaire-update-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(path, manifest.ToJsonString());
            var console = Console.Out;
            var output = new StringWriter();
            try
            {
                Console.SetOut(output);
                AppHost.UseManifest(path);
                // Waits for the previous game to stop before the app is launched again.
                AppHost.Until(() => GamePageViewModel.GameStoppedTask.IsCompleted);
                AppHost.Launch();
                AppHost.Until(() => AppHost.Page is MainPage && Shown.Of("MandatoryUpdateConfirmationPopup") != null);
                test(output);
            }
            finally
            {
                Console.SetOut(console);
                // Later tests start over the repository's manifest again.
                AppHost.UseManifest(repository);
                File.Delete(path);
                Shown.Restart();
            }
        }
    }
}

/*
 * Launches the app from cold and checks three things: the splash is hosted first, the main page
 * then shows Klondike, and launch is the first analytics event tracked.
 */
using System.Linq;
using Microsoft.CasualGames;
using Torrarex.Solitaire;
using Torrarex.Solitaire.View;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solitaire.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchShowsTheSplashInTheHostPageThenTheMainPage()
        {
            ExtendedSplash splash = null;
            // The callback captures the page while the splash shows, before the main page replaces
            // it.
            AppHost.Launch(() => splash = AppHost.Page as ExtendedSplash);

            Assert.NotNull(splash);
            AppHost.Until(() => AppHost.Page is MainPage);
            Assert.Contains("Klondike", AppHost.Screen);
            Assert.Equal(AnalyticsEvent.AppLaunched, Analytics.Instance.Tracked.First().Key);
        }
    }
}

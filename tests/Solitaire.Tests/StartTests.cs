using System.Linq;
using Torrarex.Solitaire;
using Windows.UI.Xaml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Solitaire.Tests
{
    public class StartTests
    {
        [Fact]
        public void LaunchShowsTheSplashInTheHostPage()
        {
            Application.Launch(p => new App());

            var host = Assert.IsType<HostPage>(Window.Current.Content);
            Assert.IsType<ExtendedSplash>(host.XamlFrame.Content);
            Assert.Contains("ExtendedSplash", ConsoleHost.Print());
            Assert.Equal(Microsoft.CasualGames.AnalyticsEvent.AppLaunched, Microsoft.CasualGames.Analytics.Instance.Tracked.Last().Key);
        }
    }
}

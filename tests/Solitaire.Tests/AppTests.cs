/*
 * Starts the app, then suspends and resumes it, and checks that the last two tracked analytics
 * events are the suspend and the resume, in that order.
 */
using System.Linq;
using Microsoft.CasualGames;
using Windows.UI.Xaml;
using Xunit;

namespace Solitaire.Tests
{
    public class AppTests
    {
        [Fact]
        public void SuspendAndResumeAreTracked()
        {
            AppHost.Start();
            Application.Current.Suspend();
            Application.Current.Resume();
            Assert.Equal(new[] { AnalyticsEvent.AppSuspended, AnalyticsEvent.AppResumed },
                Analytics.Instance.Tracked.Skip(Analytics.Instance.Tracked.Count - 2).Select(tracked => tracked.Key));
        }
    }
}

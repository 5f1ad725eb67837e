using System.Linq;
using Microsoft.CasualGames;
using Torrarex.Solitaire;
using Torrarex.Solitaire.View;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Markup;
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

        /// <summary>
        /// A page's toolkit header is created by the app's generated type info, and the title bound in the page's
        /// XAML reached it through the type info's member.
        /// </summary>
        [Fact]
        public void PageElementsAreCreatedAndSetThroughTheGeneratedTypeInfo()
        {
            MainPageTests.StartWithNewsRead();
            AppHost.Type("tap MenuButton");
            AppHost.Type("tap AboutItem");
            AppHost.Type("tap Credits");
            AppHost.Until(() => AppHost.Page is CreditsPage && ConsoleHost.Find("TitleTextBlock") != null);

            var header = (Header)ConsoleHost.Find("HeaderControl");
            var xamlType = ((IXamlMetadataProvider)Application.Current).GetXamlType(typeof(Header));
            Assert.Equal("Torrarex.Solitaire.Solitaire_XamlTypeInfo.XamlUserType", xamlType.GetType().FullName);
            Assert.Same(typeof(App).Assembly, xamlType.GetType().Assembly);
            Assert.Equal("Credits", xamlType.GetMember("Title").GetValue(header));
            Assert.Equal("Credits", ((TextBlock)ConsoleHost.Find("TitleTextBlock")).Text);
        }
    }
}

// The app's own badges page (Torrarex.Solitaire.View), missing from the first commit.
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Solitaire.ViewModel.BadgesPage;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Solitaire.View
{
    /// <summary>
    /// The daily-challenge badges; opened with the daily-challenge statistic (DCStatisticData) as its parameter.
    /// </summary>
    public sealed partial class BadgesPage : Page
    {
        public BadgesPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            base.OnNavigatedTo(e);
            ((BadgesPageViewModel)DataContext).Setup((DCStatisticData)e.Parameter);
        }
    }
}

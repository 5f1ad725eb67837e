// Replacement of the maker's toolkit (Torrarex.Win10.Xaml.Toolkit.Popup), written with the daily-challenge library: the challenge popups.
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Popup
{
    public interface IChallengeViewProvider
    {
        /// <summary>A new completed popup; it shows the ChallengeGameendCompletePopupViewModel it is given as DataContext.</summary>
        PopupBase GameCompletedPopup { get; }

        /// <summary>A new failed popup; it shows the ChallengeGameendFaildPopupViewModel it is given as DataContext.</summary>
        PopupBase GameFailedPopup { get; }

        PopupBase ComingSoonPopup { get; }

        void ShowPreviewPopupComingSoon();
    }

    /// <summary>
    /// Builds the challenge end popups and the coming-soon popup. The game play is taken for derived providers.
    /// </summary>
    public class ChallengeViewProvider : IChallengeViewProvider
    {
        private readonly IPopupService _popupService;

        public ChallengeViewProvider(ISolitaireGamePlayFacade gamePlay, IPopupService popupService)
        {
            _popupService = popupService;
        }

        public PopupBase GameCompletedPopup => new ChallengeEndPopup(false);
        public PopupBase GameFailedPopup => new ChallengeEndPopup(true);
        public PopupBase ComingSoonPopup => new ComingSoonPopup(_popupService);

        public virtual void ShowPreviewPopupComingSoon() => _popupService.ShowModal(ComingSoonPopup);
    }

    /// <summary>
    /// The completed or failed popup: score, goal and the buttons of its view model.
    /// </summary>
    public class ChallengeEndPopup : PopupBase
    {
        private readonly TextBlock _score = new TextBlock { Name = "ChallengePopupScore" };
        private readonly TextBlock _goal = new TextBlock { Name = "ChallengePopupGoal" };
        private readonly Button _option = new Button { Name = "ChallengePopupOption", Visibility = Visibility.Collapsed };

        public ChallengeEndPopup(bool failed)
        {
            var back = new Button { Name = "ChallengePopupBack", Content = "Back" };
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Name = "ChallengePopupHeader", Text = failed ? "Challenge failed" : "Challenge complete!" });
            panel.Children.Add(_score);
            panel.Children.Add(_goal);
            panel.Children.Add(back);
            if (failed)
            {
                var tryAgain = new Button { Name = "ChallengePopupTryAgain", Content = "Try again" };
                tryAgain.Click += (s, e) => (DataContext as ChallengeGameendFaildPopupViewModel)?.TryAgain();
                _option.Click += (s, e) => (DataContext as ChallengeGameendFaildPopupViewModel)?.Option();
                panel.Children.Add(tryAgain);
                panel.Children.Add(_option);
            }
            back.Click += (s, e) => OnBack();
            Content = panel;
            DataContextChanged += (s, e) => Show();
        }

        private void OnBack()
        {
            (DataContext as ChallengeGameendCompletePopupViewModel)?.NavigateBack();
            (DataContext as ChallengeGameendFaildPopupViewModel)?.NavigateBack();
        }

        private void Show()
        {
            if (DataContext is ChallengeGameendCompletePopupViewModel completed)
            {
                Show(completed.ScoreText, completed.GoalText);
            }
            else if (DataContext is ChallengeGameendFaildPopupViewModel failed)
            {
                Show(failed.ScoreText, failed.GoalText);
                _option.Visibility = failed.OptionButton.Visibility;
                _option.Content = failed.OptionButton.ButtonText;
            }
        }

        private void Show(string score, string goal)
        {
            _score.Text = "Score: " + score;
            _goal.Text = "Goal: " + goal;
        }
    }

    /// <summary>
    /// Says that a feature is not there yet; OK closes it.
    /// </summary>
    public class ComingSoonPopup : PopupBase
    {
        public ComingSoonPopup(IPopupService popupService)
        {
            var ok = new Button { Name = "ComingSoonOk", Content = "OK" };
            ok.Click += (s, e) => popupService.Close(this);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Name = "ComingSoonHeader", Text = "Coming soon" });
            panel.Children.Add(new TextBlock { Name = "ComingSoonText", Text = "This is not available yet. Check back later." });
            panel.Children.Add(ok);
            Content = panel;
        }
    }
}

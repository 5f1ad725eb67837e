// Replacement of the maker's toolkit (Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel), written with the daily-challenge library: the challenge end popups' view models.
using System;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml;

namespace Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel
{
    /// <summary>
    /// The completed popup: score, goal and Back, which closes the popup and runs NavigateBackCommand.
    /// </summary>
    public class ChallengeGameendCompletePopupViewModel
    {
        private readonly IPopupService _popupService;

        public ChallengeGameendCompletePopupViewModel(IPopupService popupService, IChallengeViewProvider viewProvider)
        {
            _popupService = popupService;
            Popup = viewProvider?.GameCompletedPopup;
        }

        public AudioManager AudioManager { get; set; }
        public string ScoreText { get; set; }
        public string GoalText { get; set; }
        public Action NavigateBackCommand { get; set; }

        /// <summary>The popup showing this view model.</summary>
        public PopupBase Popup { get; set; }

        public void NavigateBack()
        {
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            _popupService.Close(Popup);
            NavigateBackCommand?.Invoke();
        }
    }

    /// <summary>
    /// The failed popup: score, goal, Back, Try again and an optional button (e.g. Undo); each closes the popup and
    /// runs its callback.
    /// </summary>
    public class ChallengeGameendFaildPopupViewModel
    {
        private readonly IPopupService _popupService;

        public ChallengeGameendFaildPopupViewModel(IPopupService popupService, IChallengeViewProvider viewProvider)
        {
            _popupService = popupService;
            Popup = viewProvider?.GameFailedPopup;
        }

        public string ScoreText { get; set; }
        public string GoalText { get; set; }
        public Action NavigateBackCallback { get; set; }
        public Action TryAgainCallback { get; set; }
        public Action OptionalCommandCallBack { get; set; }
        public PopupOptionButton OptionButton { get; } = new PopupOptionButton();

        /// <summary>The popup showing this view model.</summary>
        public PopupBase Popup { get; set; }

        public void NavigateBack() => CloseAndRun(NavigateBackCallback);
        public void TryAgain() => CloseAndRun(TryAgainCallback);
        public void Option() => CloseAndRun(OptionalCommandCallBack);

        private void CloseAndRun(Action action)
        {
            _popupService.Close(Popup);
            action?.Invoke();
        }
    }

    /// <summary>The failed popup's optional button.</summary>
    public class PopupOptionButton
    {
        public Visibility Visibility { get; set; } = Visibility.Collapsed;
        public string ButtonText { get; set; }
    }
}

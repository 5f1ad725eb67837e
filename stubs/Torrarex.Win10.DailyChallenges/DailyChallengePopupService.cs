// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges): shows the challenge end popups.
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Xaml.Toolkit.Popup;
using Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel;

namespace Torrarex.Win10.DailyChallenges
{
    public class DailyChallengePopupService
    {
        public DailyChallengePopupService(IPopupService popupService, IChallengeViewProvider dailyChallengeViewProvider)
        {
            PopupService = popupService;
            DailyChallengeViewProvider = dailyChallengeViewProvider;
        }

        public IPopupService PopupService { get; }
        public IChallengeViewProvider DailyChallengeViewProvider { get; }

        /// <summary>Shows the view model's popup (the provider's completed popup) over any other popup.</summary>
        public void ShowDcCompletedPopup(ChallengeGameendCompletePopupViewModel viewModel) => Show(viewModel.Popup, viewModel);

        /// <summary>Shows the view model's popup (the provider's failed popup) over any other popup.</summary>
        public void ShowDcFailedPopup(ChallengeGameendFaildPopupViewModel viewModel) => Show(viewModel.Popup, viewModel);

        private void Show(Torrarex.Win10.Core.Popup.Base.PopupBase popup, object viewModel)
        {
            popup.DataContext = viewModel;
            PopupService.CloseAll();
            PopupService.ShowModal(popup);
        }
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup.View): the continue-or-cancel popup.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Xaml.Toolkit.Commands;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Popup.View
{
    /// <summary>
    /// A popup with a header, an image, a message and two buttons: the first closes it through the popup service
    /// with ConfirmationResult.Continue, the second with ConfirmationResult.Cancel.
    /// </summary>
    public class ConfirmationPopup : PopupBase, IConfirmationPopup
    {
        private readonly ArkPopUp _popUp = new ArkPopUp { Name = "ArkPopUPControl" };

        public ConfirmationPopup(IPopupBehaviour behaviour, IPopupService popupService) : this(behaviour, popupService, null)
        {
        }

        public ConfirmationPopup(IPopupBehaviour behaviour, IPopupService popupService, string message)
        {
            Behaviour = behaviour;
            PopupService = popupService;
            _popUp.DescriptionText = message;
            _popUp.Button01Content = CoreLocalizationManager.Instance.GetLocalizedString("ContinueText");
            _popUp.Button01ClickCommand = new DelegateCommand(() => PopupService.CloseByReason(this, ConfirmationResult.Continue, true));
            _popUp.Button02Content = CoreLocalizationManager.Instance.GetLocalizedString("Cancel");
            _popUp.Button02ClickCommand = new DelegateCommand(() => PopupService.CloseByReason(this, ConfirmationResult.Cancel, true));
            Content = _popUp;
        }

        public IPopupService PopupService { get; }

        public string HeaderText { get => _popUp.HeaderText; set => _popUp.HeaderText = value; }
        public string MessageBodyText { get => _popUp.DescriptionText; set => _popUp.DescriptionText = value; }

        /// <summary>
        /// The path of the popup's image (for example ArkPopUp.WarningImagePath).
        /// </summary>
        public string ImageSource { get => _popUp.ImageSrc; set => _popUp.ImageSrc = value; }

        public string ContinueText { get => _popUp.Button01Content as string; set => _popUp.Button01Content = value; }
        public string CancelText { get => _popUp.Button02Content as string; set => _popUp.Button02Content = value; }
    }
}

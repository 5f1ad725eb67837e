// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup.View): the popup with one OK button.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Xaml.Toolkit.Commands;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Popup.View
{
    /// <summary>
    /// A popup with a header, an image, a message and an OK button that closes it through the popup service.
    /// </summary>
    public class InformationPopup : PopupBase
    {
        private readonly ArkPopUp _popUp = new ArkPopUp { Name = "ArkPopUPControl" };

        public InformationPopup(IPopupService popupService)
        {
            PopupService = popupService;
            _popUp.Button01Content = CoreLocalizationManager.Instance.GetLocalizedString("Ok");
            _popUp.Button01ClickCommand = new DelegateCommand(() => PopupService.Close(this, true));
            Content = _popUp;
        }

        public IPopupService PopupService { get; }

        public string HeaderText { get => _popUp.HeaderText; set => _popUp.HeaderText = value; }
        public string MessageBodyText { get => _popUp.DescriptionText; set => _popUp.DescriptionText = value; }
        public string OkText { get => _popUp.Button01Content as string; set => _popUp.Button01Content = value; }

        /// <summary>
        /// The path of the popup's image (for example ArkPopUp.InformationImagePath).
        /// </summary>
        public string ImageSource { get => _popUp.ImageSrc; set => _popUp.ImageSrc = value; }

        public double PopUpWidth { get => _popUp.PopUpWidth; set => _popUp.PopUpWidth = value; }
    }
}

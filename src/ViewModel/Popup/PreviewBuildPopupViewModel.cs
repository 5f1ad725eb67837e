/*
 * Lets a preview-build popup close itself by forwarding the popup instance to the injected popup
 * service, which this view model keeps for its lifetime.
 */
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;

namespace Torrarex.Solitaire.ViewModel.Popup
{
    public class PreviewBuildPopupViewModel : ViewModelBase
    {
        private IPopupService _popupService;

        public PreviewBuildPopupViewModel(IPopupService popupService)
        {
            _popupService = popupService;
        }

        public void Close(PopupBase popup)
        {
            _popupService.Close(popup);
        }
    }
}

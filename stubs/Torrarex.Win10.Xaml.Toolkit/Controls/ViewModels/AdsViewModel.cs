// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels): the view model of the ads banners.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Store;

namespace Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels
{
    /// <summary>
    /// The ads banners' view model, over the premium popups and the strings (both null in the designer). Nothing in
    /// the app reads it yet.
    /// </summary>
    public class AdsViewModel
    {
        private readonly PremiumPopupManager _premiumPopupManager;
        private readonly LocalizationManagerBase _localization;

        public AdsViewModel(PremiumPopupManager premiumPopupManager, LocalizationManagerBase localization)
        {
            _premiumPopupManager = premiumPopupManager;
            _localization = localization;
        }
    }
}

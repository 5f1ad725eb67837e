// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels): the view model of the ads banners.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Store;

namespace Torrarex.Win10.Xaml.Toolkit.Controls.ViewModels
{
    /// <summary>
    /// The ads banners' view model, over the premium popups and the strings (both null in the designer).
    /// </summary>
    public class AdsViewModel
    {
        public AdsViewModel(PremiumPopupManager premiumPopupManager, LocalizationManagerBase localization)
        {
            PremiumPopupManager = premiumPopupManager;
            Localization = localization;
        }

        public PremiumPopupManager PremiumPopupManager { get; }
        public LocalizationManagerBase Localization { get; }
    }
}

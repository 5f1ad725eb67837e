// Replacement of the maker's core library (Torrarex.Win10.Core.Store): the premium purchase; the store stand-in answers unpaid.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;

namespace Torrarex.Win10.Core.Store
{
    public class PremiumService
    {
        /// <summary>Whether premium is bought: false, as the store stand-in has no purchases.</summary>
        public bool IsActive { get; private set; }

        /// <summary>For tests only: nothing in the app, no setting and no key calls this.</summary>
        public void SetActiveForTests(bool active) => IsActive = active;
    }

    public class PremiumPopupManager
    {
        public PremiumPopupManager(PremiumService premiumService, IPopupService popupService, NetworkService networkService,
            LocalizationManagerBase localization)
        {
            PremiumService = premiumService;
        }

        public PremiumService PremiumService { get; }
    }
}

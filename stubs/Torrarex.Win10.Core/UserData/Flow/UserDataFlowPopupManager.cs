// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.Flow): the popups of the user-data flow.
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.UserData.StartFlow;

namespace Torrarex.Win10.Core.UserData.Flow
{
    public class UserDataFlowPopupManager : DataFlowPopupManager
    {
        public UserDataFlowPopupManager(IPopupService popupService, LocalizationManagerBase localization, EmptyLogger logger)
            : base(popupService, localization, logger)
        {
        }
    }
}

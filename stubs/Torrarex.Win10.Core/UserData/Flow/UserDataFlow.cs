// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.Flow): the flow that brings the user's data in at start.
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.UserData.Flow.FlowPoints;
using Torrarex.Win10.Core.Xbox;

namespace Torrarex.Win10.Core.UserData.Flow
{
    public class UserDataFlow
    {
        public UserDataFlow(UserDataManager dataManager, UserDataFlowPopupManager popupManager, IXboxService xboxService,
            SafePointService safePointService, UserLocalStorageFactory localStorageFactory, FileLogger logger)
        {
            DataManager = dataManager;
            PopupManager = popupManager;
        }

        public UserDataManager DataManager { get; }

        public UserDataFlowPopupManager PopupManager { get; }

        /// <summary>The services told when the flow has made the user's data available.</summary>
        public List<IUserDataFlowExtension> FlowJoinPoints { get; set; } = new List<IUserDataFlowExtension>();

        /// <summary>The point the flow last ran, null before Start.</summary>
        public FlowPoint CurrentPoint { get; private set; }

        /// <summary>Runs the flow from the point.</summary>
        public Task Start(FlowPoint point)
        {
            CurrentPoint = point;
            return point.Run();
        }
    }
}

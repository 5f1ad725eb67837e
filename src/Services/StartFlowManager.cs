// The app's own start flow (Torrarex.Solitaire.Services): the mandatory-update check and popups, missing from the first commit.
using System;
using System.Threading.Tasks;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.ViewModel.MainPage;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Update;
using Torrarex.Win10.Core.UserData.StartFlow;
using Torrarex.Win10.DailyChallenges.Statistic;
using Windows.System;

namespace Torrarex.Solitaire.Services
{
    /// <summary>
    /// Finds out at start whether the manifest requires an update and, when it does, asks the user
    /// to update: continue opens the store's update page, cancel shows the declined popup.
    /// </summary>
    public class StartFlowManager
    {
        /// <summary>
        /// The store's page of downloads and updates.
        /// </summary>
        private static readonly Uri UpdateUri = new Uri("ms-windows-store://downloadsandupdates");

        private readonly ApplicationUpdateManager _updateManager;
        private readonly IStartFlowPopupManager _popupManager;

        public StartFlowManager(IPopupService popupService, LocalizationManager localization, NetworkService networkService,
            ApplicationUpdateManager updateManager, DcStatistic dcStatistic, ConsoleLogger logger)
        {
            _updateManager = updateManager;
            _popupManager = new StartFlowPopupManager(popupService, localization, logger);
        }

        /// <summary>
        /// Asks the update manager whether the manifest requires an update and, when it does,
        /// shows the popup.
        /// </summary>
        public async Task CheckForMandatoryUpdate()
        {
            if (await _updateManager.IsMandatoryUpdateRequired())
            {
                await ShowMandatoryRequiredPopup("MandatoryUpdateMay2015_Text");
            }
        }

        /// <summary>
        /// Shows the update popup with the message under the key and acts on the user's answer.
        /// </summary>
        public async Task ShowMandatoryRequiredPopup(string key)
        {
            var result = await _popupManager.ShowMandatoryUpdatePopup(key);
            if (result == MandatoryUpdatePopupResult.Continue)
            {
                await Launcher.LaunchUriAsync(UpdateUri);
            }
            else
            {
                await _popupManager.ShowMandatoryDeclinedPopup();
            }
        }
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.StartFlow): shows a flow's popups and maps their results.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Win10.Core.UserData.StartFlow
{
    public class DataFlowPopupManager
    {
        private readonly LocalizationManagerBase _localization;

        public DataFlowPopupManager(IPopupService popupService, LocalizationManagerBase localization, ILogger logger)
        {
            PopupService = popupService;
            _localization = localization;
            Logger = logger;
        }

        public IPopupService PopupService { get; }

        protected ILogger Logger { get; }

        /// <summary>The string for the key with each "[Name]" placeholder replaced by its value.</summary>
        public string GetLocalizedString(string key, KeyValuePair<string, string>[] replacements)
        {
            var text = _localization.GetLocalizedString(key);
            foreach (var replacement in replacements)
                text = text.Replace("[" + replacement.Key + "]", replacement.Value);
            return text;
        }

        /// <summary>
        /// Builds and shows the popup on the UI thread and gives the result mapped from the reason it was closed with
        /// (default when the reason is not mapped).
        /// </summary>
        public async Task<T> ShowPopup<T>(Func<PopupBase> createPopup, Dictionary<string, T> results)
        {
            string reason = null;
            await UITask.Run(async () => reason = await PopupService.ShowModalAsync(createPopup()));
            return reason != null && results.TryGetValue(reason, out var result) ? result : default(T);
        }

        /// <summary>Builds and shows the popup on the UI thread; completes when it is closed.</summary>
        public Task ShowPopup(Func<PopupBase> createPopup) =>
            UITask.Run(async () => await PopupService.ShowModalAsync(createPopup()));
    }
}

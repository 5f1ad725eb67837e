// Replacement of the maker's core library (Torrarex.Win10.Core.Popup): the service that shows popups over the page.
using System;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.PopupService;

namespace Torrarex.Win10.Core.Popup
{
    public interface IPopupService
    {
        event EventHandler<PopupEventArgs> Opened;

        event EventHandler<PopupEventArgs> Closed;

        /// <summary>
        /// Shows the popup over the page, leaving the keys to the page.
        /// </summary>
        void Show(PopupBase popup);

        /// <summary>
        /// Shows the popup over the page; the page gets no keys while it is open.
        /// </summary>
        void ShowModal(PopupBase popup);

        void ShowModal(PopupBase popup, ShowMode mode);

        /// <summary>
        /// Shows the popup modally; completes with the reason it was closed for (Close gives "Closed").
        /// </summary>
        Task<string> ShowModalAsync(PopupBase popup);

        void Close(PopupBase popup);

        void Close(PopupBase popup, bool playSound);

        /// <summary>
        /// Closes the popup, completing its ShowModalAsync with the reason; with playSound, the click is heard.
        /// </summary>
        void CloseByReason(PopupBase popup, string reason, bool playSound);

        void CloseAll();
    }

    public sealed class PopupEventArgs : EventArgs
    {
        public PopupEventArgs(PopupBase popup, bool isModal, string reason)
        {
            Popup = popup;
            IsModal = isModal;
            Reason = reason;
        }

        public PopupBase Popup { get; }

        public bool IsModal { get; }

        /// <summary>
        /// Why the popup closed; null when it opened.
        /// </summary>
        public string Reason { get; }
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.UserData.StartFlow): the start flow's popups.
using System.Threading.Tasks;

namespace Torrarex.Win10.Core.UserData.StartFlow
{
    public enum MandatoryUpdatePopupResult
    {
        Continue,
        Cancel
    }

    public interface IStartFlowPopupManager
    {
        /// <summary>Asks the user to update; the message key's text may hold a "[GameMode]" placeholder.</summary>
        Task<MandatoryUpdatePopupResult> ShowMandatoryUpdatePopup(string messageTextKey);

        /// <summary>Tells the user that the update was declined.</summary>
        Task ShowMandatoryDeclinedPopup();
    }
}

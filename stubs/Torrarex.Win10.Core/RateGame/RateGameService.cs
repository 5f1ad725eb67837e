// Replacement of the maker's core library (Torrarex.Win10.Core.RateGame): the rate-the-game prompt, named by the app only.
using System;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Xaml.Toolkit.Popup;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;

namespace Torrarex.Win10.Core.RateGame
{
    public interface IRateGame
    {
    }

    /// <summary>The app builds it but calls nothing on it.</summary>
    public class RateGameService : IRateGame
    {
        public RateGameService(NetworkService networkService, IPopupService popupService, IUserDataManager userDataManager,
            Func<IConfirmationPopup> createConfirmationPopup, LocalizationManagerBase localization)
        {
        }
    }
}

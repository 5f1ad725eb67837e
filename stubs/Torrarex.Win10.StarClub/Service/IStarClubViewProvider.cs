// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Service): the popups the club shows, which the app implements.
using System;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.StarClub.Service
{
    public interface IStarClubViewProvider
    {
        /// <summary>
        /// Raised when the intro popup closes.
        /// </summary>
        event EventHandler FuePopupClosed;

        /// <summary>
        /// The popup shown when a Star Club game is lost.
        /// </summary>
        PopupBase GameFailedPopup { get; }

        /// <summary>
        /// The popup shown when a Star Club game is won.
        /// </summary>
        PopupBase GameCompletedPopup { get; }

        /// <summary>
        /// Shows the intro popup with the message and image.
        /// </summary>
        UserControl GetFueControl(string message, string image);

        /// <summary>
        /// Shows the loading control on the colour, or returns the one already shown.
        /// </summary>
        UserControl GetPreloaderControl(SolidColorBrush bgColor);

        void HidePreloaderControl();

        /// <summary>
        /// Shows an error popup with the message; its Try again button runs the command.
        /// </summary>
        UserControl GetErrorControl(string message, RelayCommand tryAgainCommand);

        void ShowPreviewPopupComingSoon();

        void ShowPopup(PopupBase popup);
    }
}

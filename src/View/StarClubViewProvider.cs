/*
 * Supplies the Star Club popups on top of ChallengeViewProvider: the intro, error, loading,
 * coming-soon and generic popups, all shown through the shared popup service. The current intro,
 * loading and error controls are kept in fields. The loading control is created once and reused
 * until HidePreloaderControl drops it. When an intro control raises Closed, PopupClosed closes it
 * through the popup service, detaches itself and raises FuePopupClosed.
 */
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.Types;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.View.Control;
using Torrarex.Win10.Xaml.Toolkit.Popup;
using Windows.Foundation;
using Windows.UI;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Localization;

namespace Torrarex.Solitaire.View
{
    class StarClubViewProvider : ChallengeViewProvider, IStarClubViewProvider
    {
        /// <summary>
        /// The same service is passed to the base class.
        /// </summary>
        private readonly IPopupService _popupService;
        private readonly INavigationManager _navigationManager;
        private FueControl _fueControl;
        private LoadingControl _loadingControl;
        private ErrorControl _errorMessagePopup;

        /// <summary>
        /// Raised after an intro popup has been closed, with the closed control as sender.
        /// </summary>
        public event EventHandler FuePopupClosed;

        public StarClubViewProvider(IPopupService popupService, INavigationManager navigationManager, ISolitaireGamePlayFacade gamePlay)
            : base(gamePlay, popupService)
        {
            _popupService = popupService;
            _navigationManager = navigationManager;
        }

        #region Implementation of IStarClubViewProvider

        public UserControl GetFueControl(string message, string image)
        {
            // Each call replaces the previous intro control in the field; PopupClosed closes the
            // control that raised Closed.
            _fueControl = new FueControl()
            {
                Header = LocalizationManager.Instance.GetLocalizedString("StarClubText"),
                ImageSource = image,
                Text = message,
                ButtonText = LocalizationManager.Instance.GetLocalizedString("CloseText"),
            };

            // PopupClosed detaches this handler, so each control's Closed is handled once.
            _fueControl.Closed += PopupClosed;

            _popupService.ShowModal(_fueControl);

            // The control is already shown modally when it is returned.
            return _fueControl;
        }

        /// <summary>
        /// Hide the preloader control
        /// </summary>
        public void HidePreloaderControl()
        {
            // When no loader is showing, the call does nothing, so it can be repeated.
            if (_loadingControl != null)
            {
                _loadingControl.Hide();
                _loadingControl = null;
            }
        }

        /// <summary>
        /// Create ErrorPopup for displaying errors in the StarClub module.
        /// </summary>
        /// <param name="message">Error message.</param>
        /// <param name="tryAgainCommand">The delegate which will be executed when you click on the button "Try again" on the error popup</param>
        public UserControl GetErrorControl(string message, RelayCommand tryAgainCommand)
        {
            // Each call builds a new control and overwrites the field. An earlier error popup is
            // not closed here.
            _errorMessagePopup = new ErrorControl(_popupService)
            {
                MessageBody = message,
                OkText = CoreLocalizationManager.Instance.GetLocalizedString("Ok"),
                TryAgainText = CoreLocalizationManager.Instance.GetLocalizedString("TryAgainText"),
                OkCommand = new RelayCommand(() => _navigationManager.Navigate(typeof (MainPage))),
                TryAgainCommand = tryAgainCommand,
            };
            _popupService.ShowModal(_errorMessagePopup);

            return _errorMessagePopup;
        }

        /// <summary>
        /// Create preloader control
        /// </summary>
        public UserControl GetPreloaderControl(SolidColorBrush bgColor)
        {
            // The loader is created only on the first call. Later calls return the same control
            // and ignore bgColor until HidePreloaderControl resets the field.
            if (_loadingControl == null)
            {
                _loadingControl = new LoadingControl { BgColor = bgColor };
                _loadingControl.Show();
            }

            return _loadingControl;
        }

        #region Private methods

        private void PopupClosed(object sender, EventArgs e)
        {
            // The sender is cast to FueControl, so this handler must only be attached to
            // FueControl instances, as GetFueControl does.
            _popupService.Close((FueControl)sender, true);
            ((FueControl)sender).Closed -= PopupClosed;
            // The field is cleared whichever control raised Closed.
            _fueControl = null;

            // The event is skipped when nothing is subscribed.
            if (FuePopupClosed != null)
            {
                FuePopupClosed(sender, EventArgs.Empty);
            }
        }

        #endregion

        public override void ShowPreviewPopupComingSoon()
        {
            // ComingSoonPopup comes from the base class and is shown modally here.
            _popupService.ShowModal(ComingSoonPopup);
         }

        public void ShowPopup(PopupBase popup)
        {
            // Unlike the other popups here, this one is shown without modality.
            _popupService.Show(popup);
        }

        #endregion
    }
}

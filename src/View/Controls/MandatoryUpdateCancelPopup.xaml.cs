/*
 * Code-behind for a single-button mandatory update popup. The constructor sets the reading
 * direction from the localization manager, stores the popup behaviour and service, builds the
 * XAML, and then takes the MandatoryUpdateCancelPopupModel from DataContext so the string
 * properties can forward to it. The continue command is created lazily and attached to
 * ArkPopUPControl's first button. Running it asks the popup service to close this popup with a
 * continue reason string.
 */
using Torrarex.Solitaire.ViewModel.Popup;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class MandatoryUpdateCancelPopup
    {
        /// <summary>
        /// Set once in the constructor from DataContext; while it is null the bound properties read
        /// null and drop writes.
        /// </summary>
        private MandatoryUpdateCancelPopupModel _model;
        private RelayCommand _closeButtonCommand;
        private RelayCommand _clickContinueCommand;

        #region Bindings

        public string ContinueText
        {
            get => _model?.ContinueText;
            set
            {
                // A write made before the model exists is ignored rather than stored, so that
                // value is lost.
                if (_model == null) return;
                _model.ContinueText = value;
            }
        }

        public string MessageBodyText
        {
            get => _model?.MessageBodyText;
            set
            {
                if (_model == null) return;
                _model.MessageBodyText = value;
            }
        }

        public string HeaderText
        {
            get => _model?.HeaderText;
            set
            {
                if (_model == null) return;
                _model.HeaderText = value;
            }
        }

        public string ImageSource
        {
            get => _model?.ImageSource;
            set
            {
                if (_model == null) return;
                _model.ImageSource = value;
            }
        }

        #endregion

        public IPopupService PopupService { get; }

        public MandatoryUpdateCancelPopup(IPopupBehaviour behaviour, IPopupService popupService)
        {
            // Set before InitializeComponent, so the XAML is built with the right-to-left or
            // left-to-right layout already in place.
            FlowDirection = LocalizationManagerBase.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

            Behaviour = behaviour;
            PopupService = popupService;

            InitializeComponent();

            // Must come after InitializeComponent, because the XAML supplies DataContext; a
            // DataContext of another type makes this cast throw InvalidCastException.
            _model = (MandatoryUpdateCancelPopupModel)DataContext;
            ArkPopUPControl.Button01ClickCommand = ClickContinueCommand;
        }

        /// <summary>
        /// Passes null for both behaviour and service; the close callbacks call PopupService
        /// directly, so they need a service given through the other constructor.
        /// </summary>
        public MandatoryUpdateCancelPopup() : this(null, null)
        {
        }

        #region Callbacks

        private void OnClickContinue()
        {
            // Closes this popup through the stored service with the continue reason string, the
            // same one the confirmation popup uses.
            PopupService.CloseByReason(this, "ConfirmationResult.Continue", true);
        }

        private void OnClickCancel()
        {
            PopupService.CloseByReason(this, "ConfirmationResult.Cancel", true);
        }

        private void ConfirmationPopupOnLoaded(object sender, RoutedEventArgs e)
        {
            // Keyboard focus on load lets key input reach the popup as soon as it appears.
            Focus(FocusState.Keyboard);
        }

        #endregion

        #region Commands

        public RelayCommand CloseButtonCommand
        {
            // Created on first read and cached; the setter can replace the field, but
            // ArkPopUPControl keeps whatever instance it was given in the constructor.
            get { return _closeButtonCommand ?? (_closeButtonCommand = new RelayCommand(OnClickCancel)); }
            set { _closeButtonCommand = value; }
        }

        public RelayCommand ClickContinueCommand
        {
            get { return _clickContinueCommand ?? (_clickContinueCommand = new RelayCommand(OnClickContinue)); }
            set { _clickContinueCommand = value; }
        }

        #endregion
    }
}

/*
 * Code-behind for a two-button mandatory update popup that forwards its header, body, image,
 * continue and cancel texts to the MandatoryUpdateConfirmationPopupModel found in DataContext. The
 * constructor sets the reading direction, stores the behaviour and popup service, builds the XAML
 * and picks up the model. It then wires ArkPopUPControl's first button to the continue command and
 * its second to the close command. Each command closes the popup through the service, passing a
 * reason string that tells continue from cancel.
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
    public sealed partial class MandatoryUpdateConfirmationPopup
    {
        /// <summary>
        /// Null until the constructor reads DataContext after InitializeComponent; every bound
        /// property checks it before use.
        /// </summary>
        private MandatoryUpdateConfirmationPopupModel _model;
        private RelayCommand _closeButtonCommand;
        private RelayCommand _clickContinueCommand;

        #region Bindings

        public string ContinueText
        {
            get => _model?.ContinueText;
            set
            {
                if (_model == null) return;
                _model.ContinueText = value;
            }
        }

        public string CancelText
        {
            get => _model?.CancelText;
            set
            {
                // A write made while the model is null is dropped, not queued for later.
                if (_model == null) return;
                _model.CancelText = value;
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

        public MandatoryUpdateConfirmationPopup(IPopupBehaviour behaviour, IPopupService popupService)
        {
            // The direction is read once here, and nothing in this class updates it afterwards.
            FlowDirection = LocalizationManagerBase.IsRightToLeft ? FlowDirection.RightToLeft : FlowDirection.LeftToRight;

            Behaviour = behaviour;
            PopupService = popupService;

            InitializeComponent();

            // Must follow InitializeComponent, because the XAML supplies DataContext; the cast
            // throws if DataContext holds another type.
            _model = (MandatoryUpdateConfirmationPopupModel)DataContext;
            // Reading the command properties here creates and caches both commands, and the
            // control keeps these instances even if the setters later replace the fields.
            ArkPopUPControl.Button01ClickCommand = ClickContinueCommand;
            ArkPopUPControl.Button02ClickCommand = CloseButtonCommand;
        }

        public MandatoryUpdateConfirmationPopup() : this(null, null)
        {
        }

        #region Callbacks

        private void OnClickContinue()
        {
            PopupService.CloseByReason(this, "ConfirmationResult.Continue", true);
        }

        private void OnClickCancel()
        {
            // Uses the cancel reason string; CloseButtonCommand reaches here through the second
            // button.
            PopupService.CloseByReason(this, "ConfirmationResult.Cancel", true);
        }

        private void ConfirmationPopupOnLoaded(object sender, RoutedEventArgs e)
        {
            Focus(FocusState.Keyboard);
        }

        #endregion

        #region Commands

        public RelayCommand CloseButtonCommand
        {
            get { return _closeButtonCommand ?? (_closeButtonCommand = new RelayCommand(OnClickCancel)); }
            // Replacing the command after construction changes only what this property returns,
            // not what the second button runs.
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

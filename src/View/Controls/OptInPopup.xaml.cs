/*
 * Code-behind for an opt-in popup that offers an extra deal, a wild card or a refusal. Each of the
 * three lazily created commands first runs the matching command on the OptInPopupViewModel in
 * DataContext, if one is present. It then closes the popup through the popup service, drops the
 * service reference and turns game input back on.
 */
using Torrarex.GameEngine.Core.EngineManagers;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.Behaviour;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class OptInPopup 
    {
        private IPopupService _popupService;
        private RelayCommand _closeButtonCommand;
        private RelayCommand _extraDealButtonCommand;
        private RelayCommand _wildCardButtonCommand;

        public OptInPopup(IPopupService popupService)
        {
            InitializeComponent();
            _popupService = popupService;
        }

        private void OnCancel()
        {
            Close(_popupService);
            // The service reference is dropped after closing, so the popup holds none once it is
            // gone.
            _popupService = null;
            // Input is turned back on as the last step, after the view model command has already
            // run.
            Input.Enabled = true;
        }

        private void NoThanksCommand()
        {
            (DataContext as OptInPopupViewModel)?.NoThanksCommand?.Execute(null);
            // The view model choice runs before closing; a missing view model or command is
            // skipped and the popup still closes.
            OnCancel();
        }

        private void ExtraDealButtonClick()
        {
            (DataContext as OptInPopupViewModel)?.ChooseExtraDealCommand?.Execute(null);
            OnCancel();
        }

        private void WildCardButtonClick()
        {
            (DataContext as OptInPopupViewModel)?.ChooseWildCardCommand?.Execute(null);
            OnCancel();
        }


        #region Commands

        public RelayCommand CloseButtonCommand
        {
            // Maps the close button to the refusal path, so dismissing the popup counts as no
            // thanks.
            get { return _closeButtonCommand ?? (_closeButtonCommand = new RelayCommand(NoThanksCommand)); }
            set { _closeButtonCommand = value; }
        }

        public RelayCommand ExtraDealButtonCommand
        {
            get { return _extraDealButtonCommand ?? (_extraDealButtonCommand = new RelayCommand(ExtraDealButtonClick)); }
            set { _extraDealButtonCommand = value; }
        }

        public RelayCommand WildCardButtonCommand
        {
            get { return _wildCardButtonCommand ?? (_wildCardButtonCommand = new RelayCommand(WildCardButtonClick)); }
            set { _wildCardButtonCommand = value; }
        }

        #endregion
    }
}

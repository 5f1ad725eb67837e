// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup): the error popup of a library module.
using System.Windows.Input;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Xaml.Toolkit.Commands;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Popup
{
    /// <summary>
    /// An error popup with an OK and a try-again button: each closes the popup through the service, then runs its
    /// command.
    /// </summary>
    public class ErrorControl : PopupBase
    {
        private readonly ArkPopUp _popUp = new ArkPopUp { Name = "ArkPopUPControl" };
        private readonly IPopupService _popupService;

        public ErrorControl(IPopupService popupService)
        {
            _popupService = popupService;
            _popUp.Button01ClickCommand = new DelegateCommand(() => CloseAndRun(OkCommand));
            _popUp.Button02ClickCommand = new DelegateCommand(() => CloseAndRun(TryAgainCommand));
            Content = _popUp;
        }

        public string MessageBody { get => _popUp.DescriptionText; set => _popUp.DescriptionText = value; }
        public string OkText { get => _popUp.Button01Content as string; set => _popUp.Button01Content = value; }
        public string TryAgainText { get => _popUp.Button02Content as string; set => _popUp.Button02Content = value; }
        public ICommand OkCommand { get; set; }
        public ICommand TryAgainCommand { get; set; }

        private void CloseAndRun(ICommand command)
        {
            _popupService.Close(this, true);
            if (command?.CanExecute(null) == true)
                command.Execute(null);
        }
    }
}

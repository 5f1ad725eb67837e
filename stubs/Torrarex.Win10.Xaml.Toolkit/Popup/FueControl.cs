// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup): the first-use popup of a library module.
using System;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Xaml.Toolkit.Commands;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Popup
{
    /// <summary>
    /// A first-use popup: header, image, text and one button, which raises Closed (the owner closes the popup).
    /// </summary>
    public class FueControl : PopupBase
    {
        private readonly ArkPopUp _popUp = new ArkPopUp { Name = "ArkPopUPControl" };

        public FueControl()
        {
            _popUp.Button01ClickCommand = new DelegateCommand(() => Closed?.Invoke(this, EventArgs.Empty));
            Content = _popUp;
        }

        public event EventHandler Closed;

        public string Header { get => _popUp.HeaderText; set => _popUp.HeaderText = value; }

        /// <summary>
        /// The path of the popup's image.
        /// </summary>
        public string ImageSource { get => _popUp.ImageSrc; set => _popUp.ImageSrc = value; }

        public string Text { get => _popUp.DescriptionText; set => _popUp.DescriptionText = value; }
        public string ButtonText { get => _popUp.Button01Content as string; set => _popUp.Button01Content = value; }
    }
}

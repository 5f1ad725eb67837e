// Replacement of the maker's core library (Torrarex.Win10.Core.Popup.Types): ready-made popups (intro, error, loading), built in code.
using System;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using LayerPopup = Windows.UI.Xaml.Controls.Primitives.Popup;

namespace Torrarex.Win10.Core.Popup.Types
{
    /// <summary>
    /// An intro popup: header, image, text and one button, which raises Closed (the owner closes the popup).
    /// </summary>
    public class FueControl : PopupBase
    {
        private readonly TextBlock _header = new TextBlock { Name = "FueHeader" };
        private readonly Image _image = new Image { Name = "FueImage" };
        private readonly TextBlock _text = new TextBlock { Name = "FueText" };
        private readonly Button _button = new Button { Name = "FueButton" };
        private string _imageSource;

        public FueControl()
        {
            _button.Click += (sender, e) => Closed?.Invoke(this, EventArgs.Empty);
            var panel = new StackPanel();
            panel.Children.Add(_header);
            panel.Children.Add(_image);
            panel.Children.Add(_text);
            panel.Children.Add(_button);
            Content = panel;
        }

        public event EventHandler Closed;

        public string Header
        {
            get { return _header.Text; }
            set { _header.Text = value; }
        }

        public string ImageSource
        {
            get { return _imageSource; }
            set
            {
                _imageSource = value;
                _image.Source = string.IsNullOrEmpty(value) ? null : new BitmapImage(new Uri(value, UriKind.RelativeOrAbsolute));
            }
        }

        public string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public string ButtonText
        {
            get { return _button.Content as string; }
            set { _button.Content = value; }
        }
    }

    /// <summary>
    /// An error popup with its message and two buttons; each closes the popup and then runs its command.
    /// </summary>
    public class ErrorControl : PopupBase
    {
        private readonly TextBlock _message = new TextBlock { Name = "ErrorMessage" };
        private readonly Button _ok = new Button { Name = "ErrorOk" };
        private readonly Button _tryAgain = new Button { Name = "ErrorTryAgain" };

        public ErrorControl(IPopupService popupService)
        {
            _ok.Click += (sender, e) => CloseAndRun(popupService, OkCommand);
            _tryAgain.Click += (sender, e) => CloseAndRun(popupService, TryAgainCommand);
            var buttons = new StackPanel { Orientation = Orientation.Horizontal };
            buttons.Children.Add(_ok);
            buttons.Children.Add(_tryAgain);
            var panel = new StackPanel();
            panel.Children.Add(_message);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public string MessageBody
        {
            get { return _message.Text; }
            set { _message.Text = value; }
        }

        public string OkText
        {
            get { return _ok.Content as string; }
            set { _ok.Content = value; }
        }

        public string TryAgainText
        {
            get { return _tryAgain.Content as string; }
            set { _tryAgain.Content = value; }
        }

        public RelayCommand OkCommand { get; set; }

        public RelayCommand TryAgainCommand { get; set; }

        private void CloseAndRun(IPopupService popupService, RelayCommand command)
        {
            popupService.Close(this, true);
            command?.Execute(null);
        }
    }

    /// <summary>
    /// A loading indicator on a coloured layer that shows itself over the window until hidden.
    /// </summary>
    public class LoadingControl : UserControl
    {
        private readonly Grid _layer = new Grid();
        private readonly LayerPopup _popup = new LayerPopup();

        public LoadingControl()
        {
            Name = "LoadingControl";
            _layer.Children.Add(new ProgressRing { IsActive = true });
            Content = _layer;
        }

        public SolidColorBrush BgColor
        {
            get { return _layer.Background as SolidColorBrush; }
            set { _layer.Background = value; }
        }

        public void Show()
        {
            _popup.Child = this;
            _popup.IsOpen = true;
        }

        public void Hide()
        {
            _popup.IsOpen = false;
            _popup.Child = null;
        }
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup): the loading overlay of a library module.
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using PlatformPopup = Windows.UI.Xaml.Controls.Primitives.Popup;

namespace Torrarex.Win10.Xaml.Toolkit.Popup
{
    /// <summary>
    /// A busy ring over the window on a BgColor background, between Show and Hide.
    /// </summary>
    public class LoadingControl : UserControl
    {
        private readonly PlatformPopup _popup = new PlatformPopup();
        private readonly ProgressRing _ring = new ProgressRing { Name = "LoadingRing" };

        public LoadingControl()
        {
            Content = _ring;
        }

        public SolidColorBrush BgColor { get => Background as SolidColorBrush; set => Background = value; }

        public void Show()
        {
            _popup.Child = this;
            _ring.IsActive = true;
            _popup.IsOpen = true;
        }

        public void Hide()
        {
            _ring.IsActive = false;
            _popup.IsOpen = false;
        }
    }
}

// Replacement of the maker's news library (Torrarex.Win10.News.View): the popup that shows a news item.
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.News.View
{
    /// <summary>
    /// A news item's title and text with a close button that closes the popup through the popup service.
    /// </summary>
    public class NewsPopup : PopupBase
    {
        public NewsPopup(IPopupService popupService, string title, string text)
        {
            Name = "NewsPopup";
            var close = new Button { Name = "NewsCloseButton", Content = "Close" };
            close.Click += (sender, e) => popupService.Close(this);
            Content = new StackPanel
            {
                Children =
                {
                    new TextBlock { Name = "NewsTitle", Text = title },
                    new TextBlock { Name = "NewsText", Text = text, TextWrapping = TextWrapping.Wrap },
                    close
                }
            };
        }
    }
}

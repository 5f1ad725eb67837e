// Replacement of the maker's news library (Torrarex.Win10.News.Controls): the news button of the main page.
using System;
using Torrarex.Win10.News.ViewModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.News.Controls
{
    /// <summary>
    /// A "News" button. Its data context is the app locator's NewsButtonViewModel (the resource "Locator"), as the
    /// control's XAML root binds it.
    /// </summary>
    public sealed class NewsButtonControl : UserControl
    {
        public NewsButtonControl()
        {
            var button = new Button { Name = "NewsButton", Content = "News" };
            button.Click += OnButtonClick;
            Content = button;
            if (Application.Current?.Resources.TryGetValue("Locator", out var locator) == true
                && locator.GetType().GetProperty(nameof(NewsButtonViewModel))?.GetValue(locator) is NewsButtonViewModel viewModel)
            {
                DataContext = viewModel;
            }
        }

        /// <summary>Raised when the user clicks the button, after its click sound.</summary>
        public event EventHandler NewsButtonClick;

        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
            (DataContext as NewsButtonViewModel)?.PlayClickSound();
            NewsButtonClick?.Invoke(this, EventArgs.Empty);
        }
    }
}

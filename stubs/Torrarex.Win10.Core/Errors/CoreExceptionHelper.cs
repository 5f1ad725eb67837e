// Replacement of the maker's core library (Torrarex.Win10.Core.Errors): shows errors to the user in a popup.
using System;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.Errors
{
    public interface ICoreExceptionHelper
    {
        /// <summary>
        /// Shows the exception's message in an error popup; completes when the user closes it.
        /// </summary>
        Task ShowError(Exception exception);
    }

    public class CoreExceptionHelper : ICoreExceptionHelper
    {
        private readonly PopupFactory _popupFactory;
        private readonly string _title;

        /// <param name="title">The error popup's header (the app's name).</param>
        public CoreExceptionHelper(PopupFactory popupFactory, string title)
        {
            _popupFactory = popupFactory;
            _title = title;
        }

        public Task ShowError(Exception exception) =>
            _popupFactory.PopupService.ShowModalAsync(_popupFactory.CreateErrorPopup(_title, exception.Message));
    }

    /// <summary>
    /// Builds the core's popups for its popup service.
    /// </summary>
    public class PopupFactory
    {
        public PopupFactory(IPopupService popupService)
        {
            PopupService = popupService;
        }

        public IPopupService PopupService { get; }

        /// <summary>
        /// A popup with a header, the message and an OK button that closes it.
        /// </summary>
        public PopupBase CreateErrorPopup(string header, string message)
        {
            var popup = new PopupBase { Name = "ErrorPopup" };
            var ok = new Button { Name = "ErrorOkButton", Content = "OK" };
            ok.Click += (sender, e) => PopupService.Close(popup, true);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = header });
            panel.Children.Add(new TextBlock { Text = message });
            panel.Children.Add(ok);
            popup.Content = panel;
            return popup;
        }
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.Input): keeps the keyboard shortcuts off while a popup or the preloader owns the screen.
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Preloader;

namespace Torrarex.Win10.Core.Input
{
    /// <summary>
    /// While a modal popup is open or the preloader is shown, the page's and the game's keys are held back; the keys
    /// then go only to the focused popup.
    /// </summary>
    public class ShortcutManager
    {
        private readonly IPreloaderService _preloader;
        private readonly KeyboardProcessor _keyboard;

        public ShortcutManager(IPreloaderService preloader, IPopupService popupService, KeyboardProcessor keyboard)
        {
            _preloader = preloader;
            _keyboard = keyboard;
            popupService.Opened += (sender, e) =>
            {
                if (e.IsModal)
                    keyboard.AddInhibitor(e.Popup, "modal popup");
            };
            popupService.Closed += (sender, e) => keyboard.RemoveInhibitor(e.Popup);
            preloader.ShownChanged += OnPreloaderShownChanged;
        }

        private void OnPreloaderShownChanged(object sender, System.EventArgs e)
        {
            if (_preloader.IsShown)
                _keyboard.AddInhibitor(_preloader, "preloader");
            else
                _keyboard.RemoveInhibitor(_preloader);
        }
    }
}

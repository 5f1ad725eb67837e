// Replacement of the maker's core library (Torrarex.Win10.Core.Utils): keyboard focus on the current page.
using System.Linq;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.Core.Utils
{
    public static class KeyboardNavigationHelper
    {
        private static bool _hooked;
        private static bool _lastInputWasKey;

        /// <summary>
        /// Keyboard when the user's latest input in the window was a key, else Pointer; focus given with it shows
        /// the focus visual only to keyboard users.
        /// </summary>
        public static FocusState GetActualFocusSate()
        {
            Hook();
            return _lastInputWasKey ? FocusState.Keyboard : FocusState.Pointer;
        }

        /// <summary>
        /// Gives the focus to the page shown, so the next key starts from it.
        /// </summary>
        public static void SetCurrentPageFocus() => CurrentPage()?.Focus(GetActualFocusSate());

        /// <summary>
        /// Takes the focus away from any control by giving it to the page itself.
        /// </summary>
        public static void ClearXamlFocus() => CurrentPage()?.Focus(FocusState.Programmatic);

        /// <summary>
        /// The page in the topmost frame of the window's content.
        /// </summary>
        private static Page CurrentPage()
        {
            var root = Window.Current?.Content;
            return root == null ? null : Frames(root).Select(f => f.Content).OfType<Page>().LastOrDefault() ?? root as Page;
        }

        private static System.Collections.Generic.IEnumerable<Frame> Frames(DependencyObject element)
        {
            if (element is Frame frame)
                yield return frame;
            for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                foreach (var inner in Frames(VisualTreeHelper.GetChild(element, i)))
                    yield return inner;
            }
        }

        private static void Hook()
        {
            if (_hooked || Window.Current?.Content == null)
                return;
            _hooked = true;
            Window.Current.CoreWindow.KeyDown += (sender, e) => _lastInputWasKey = true;
            Window.Current.Content.PointerPressed += (sender, e) => _lastInputWasKey = false;
        }
    }
}

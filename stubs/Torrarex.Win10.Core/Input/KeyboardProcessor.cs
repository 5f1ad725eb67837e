// Replacement of the maker's core library (Torrarex.Win10.Core.Input): the window's keys and back requests, passed on while allowed.
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.System;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.Core.Input
{
    public sealed class KeyPressedEventArgs : EventArgs
    {
        public KeyPressedEventArgs(VirtualKey key)
        {
            Key = key;
        }

        /// <summary>
        /// The key pressed; the back key, the browser back key and the system back request all arrive as Back.
        /// </summary>
        public VirtualKey Key { get; }

        /// <summary>
        /// Set by the handler that acted on the key; later handlers do not get it.
        /// </summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Takes the core window's key presses and the system back requests and raises KeyPressed for them while it is
    /// enabled, the key is not disabled and no inhibitor holds the keyboard. An inhibitor that is a UI element holds
    /// it while it is loaded and visible; any other inhibitor until it is removed.
    /// </summary>
    public class KeyboardProcessor
    {
        private readonly HashSet<VirtualKey> _disabledKeys = new HashSet<VirtualKey>();
        private readonly Dictionary<object, string> _inhibitors = new Dictionary<object, string>();

        public KeyboardProcessor()
        {
            var coreWindow = CoreWindow.GetForCurrentThread();
            if (coreWindow != null)
                coreWindow.KeyDown += OnKeyDown;
            SystemNavigationManager.GetForCurrentView().BackRequested += OnBackRequested;
        }

        public event EventHandler<KeyPressedEventArgs> KeyPressed;

        public bool Enabled { get; set; } = true;

        public void DisableKey(VirtualKey key)
        {
            lock (_disabledKeys)
                _disabledKeys.Add(key);
        }

        public void EnableKey(VirtualKey key)
        {
            lock (_disabledKeys)
                _disabledKeys.Remove(key);
        }

        public void AddInhibitor(object inhibitor, string reason)
        {
            lock (_inhibitors)
                _inhibitors[inhibitor] = reason;
        }

        public void RemoveInhibitor(object inhibitor)
        {
            lock (_inhibitors)
                _inhibitors.Remove(inhibitor);
        }

        private void OnKeyDown(CoreWindow sender, KeyEventArgs e)
        {
            if (!e.Handled)
                e.Handled = Process(e.VirtualKey == VirtualKey.GoBack ? VirtualKey.Back : e.VirtualKey);
        }

        private void OnBackRequested(object sender, BackRequestedEventArgs e)
        {
            if (!e.Handled)
                e.Handled = Process(VirtualKey.Back);
        }

        /// <summary>
        /// Raises KeyPressed when the key may pass; true when a handler took it.
        /// </summary>
        private bool Process(VirtualKey key)
        {
            bool disabled;
            lock (_disabledKeys)
                disabled = _disabledKeys.Contains(key);
            if (!Enabled || disabled || IsInhibited || KeyPressed == null)
                return false;
            var args = new KeyPressedEventArgs(key);
            foreach (EventHandler<KeyPressedEventArgs> handler in KeyPressed.GetInvocationList())
            {
                handler(this, args);
                if (args.Handled)
                    break;
            }
            return args.Handled;
        }

        private bool IsInhibited
        {
            get
            {
                lock (_inhibitors)
                    return _inhibitors.Keys.Any(IsHolding);
            }
        }

        private static bool IsHolding(object inhibitor)
        {
            if (!(inhibitor is UIElement element))
                return true;
            if (element is FrameworkElement framework && !framework.IsLoaded)
                return false;
            for (var current = element; current != null; current = VisualTreeHelper.GetParent(current) as UIElement)
            {
                if (current.Visibility != Visibility.Visible)
                    return false;
            }
            return true;
        }
    }
}

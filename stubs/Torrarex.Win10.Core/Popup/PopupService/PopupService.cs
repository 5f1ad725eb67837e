// Replacement of the maker's core library (Torrarex.Win10.Core.Popup.PopupService): shows popups in a layer over the page.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Threading;
using Windows.UI;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using LayerPopup = Windows.UI.Xaml.Controls.Primitives.Popup;

namespace Torrarex.Win10.Core.Popup.PopupService
{
    public enum ServiceMode
    {
        /// <summary>
        /// Popups sit on a dark layer over the page.
        /// </summary>
        Default,

        /// <summary>
        /// Popups are shown without the dark layer.
        /// </summary>
        Empty
    }

    public enum ShowMode
    {
        /// <summary>
        /// The popup opens on top of those already open.
        /// </summary>
        DefaultBehavior
    }

    /// <summary>
    /// Each popup is shown in its own platform popup (on a dark layer in Default mode) above the window's content;
    /// the newest is on top.
    /// </summary>
    public class PopupService : IPopupService
    {
        private const string ClosedReason = "Closed";

        private readonly ServiceMode _mode;
        private readonly AudioManager _audioManager;
        private readonly List<OpenPopup> _open = new List<OpenPopup>();

        public PopupService(ServiceMode mode, AudioManager audioManager)
        {
            _mode = mode;
            _audioManager = audioManager;
        }

        public event EventHandler<PopupEventArgs> Opened;

        public event EventHandler<PopupEventArgs> Closed;

        public void Show(PopupBase popup) => Open(popup, false);

        public void ShowModal(PopupBase popup) => Open(popup, true);

        public void ShowModal(PopupBase popup, ShowMode mode) => Open(popup, true);

        public Task<string> ShowModalAsync(PopupBase popup) => Open(popup, true);

        public void Close(PopupBase popup) => CloseByReason(popup, ClosedReason, false);

        public void Close(PopupBase popup, bool playSound) => CloseByReason(popup, ClosedReason, playSound);

        public void CloseByReason(PopupBase popup, string reason, bool playSound) => UITask.Run(() =>
        {
            var open = _open.FirstOrDefault(o => o.Popup == popup);
            if (open == null)
                return;
            _open.Remove(open);
            if (playSound)
                _audioManager?.PlaySound(CommonSounds.ButtonClick);
            open.Layer.IsOpen = false;
            open.Layer.Child = null;
            (popup.Behaviour ?? Default).OnClosed(popup);
            Closed?.Invoke(this, new PopupEventArgs(popup, open.IsModal, reason));
            open.Result.TrySetResult(reason);
        });

        public void CloseAll() => UITask.Run(() =>
        {
            foreach (var open in _open.ToList())
                Close(open.Popup);
        });

        private static readonly Behaviour.IPopupBehaviour Default = new Behaviour.DefaultPopupBehaviour();

        private Task<string> Open(PopupBase popup, bool modal)
        {
            var result = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            UITask.Run(() =>
            {
                var already = _open.FirstOrDefault(o => o.Popup == popup);
                if (already != null)
                {
                    already.Result.Task.ContinueWith(t => result.TrySetResult(t.Result));
                    return;
                }
                var layer = new LayerPopup { Child = Wrap(popup) };
                _open.Add(new OpenPopup(popup, layer, modal, result));
                layer.IsOpen = true;
                (popup.Behaviour ?? Default).OnShown(popup);
                Opened?.Invoke(this, new PopupEventArgs(popup, modal, null));
            });
            return result.Task;
        }

        private Windows.UI.Xaml.UIElement Wrap(PopupBase popup)
        {
            if (_mode == ServiceMode.Empty)
                return popup;
            var alpha = (byte)Math.Round(Math.Max(0, Math.Min(1, popup.WrapperOpacity)) * 255);
            var wrapper = new Grid { Background = new SolidColorBrush(Color.FromArgb(alpha, 0, 0, 0)) };
            wrapper.Children.Add(popup);
            return wrapper;
        }

        private sealed class OpenPopup
        {
            public OpenPopup(PopupBase popup, LayerPopup layer, bool isModal, TaskCompletionSource<string> result)
            {
                Popup = popup;
                Layer = layer;
                IsModal = isModal;
                Result = result;
            }

            public PopupBase Popup { get; }
            public LayerPopup Layer { get; }
            public bool IsModal { get; }
            public TaskCompletionSource<string> Result { get; }
        }
    }
}

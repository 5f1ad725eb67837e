// Replacement of the maker's core library (Torrarex.Win10.Core.Preloader): the loading popup shown while something loads.
using System;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.Preloader
{
    public interface IPreloaderService
    {
        bool IsShown { get; }

        event EventHandler ShownChanged;

        void Show();

        void Hide();
    }

    /// <summary>
    /// Shows a loading popup (a progress ring) through its popup service until Hide.
    /// </summary>
    public class PreloaderService : IPreloaderService
    {
        private readonly IPopupService _popupService;
        private PopupBase _popup;

        public PreloaderService(IPopupService popupService)
        {
            _popupService = popupService;
        }

        public bool IsShown => _popup != null;

        public event EventHandler ShownChanged;

        public void Show()
        {
            if (_popup != null)
                return;
            _popup = new PopupBase
            {
                Name = "Preloader",
                Content = new ProgressRing { IsActive = true }
            };
            _popupService.ShowModal(_popup);
            ShownChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Hide()
        {
            if (_popup == null)
                return;
            _popupService.Close(_popup);
            _popup = null;
            ShownChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public enum PreloaderAnimationMode
    {
        None,
        Default
    }

    /// <summary>
    /// The attached Animation and Text that mark an element's loading animation and text in XAML.
    /// </summary>
    public static class Preloader
    {
        public static readonly DependencyProperty AnimationProperty = DependencyProperty.RegisterAttached("Animation",
            typeof(PreloaderAnimationMode), typeof(Preloader), new PropertyMetadata(PreloaderAnimationMode.None));

        public static readonly DependencyProperty TextProperty = DependencyProperty.RegisterAttached("Text",
            typeof(string), typeof(Preloader), new PropertyMetadata(null));

        public static PreloaderAnimationMode GetAnimation(DependencyObject element) =>
            (PreloaderAnimationMode)element.GetValue(AnimationProperty);

        public static void SetAnimation(DependencyObject element, PreloaderAnimationMode value) =>
            element.SetValue(AnimationProperty, value);

        public static string GetText(DependencyObject element) => (string)element.GetValue(TextProperty);

        public static void SetText(DependencyObject element, string value) => element.SetValue(TextProperty, value);
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the image button, the menu items and the slider.
using Windows.System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// The handler of ExtendedSlider.ValueChangeComplete.
    /// </summary>
    public delegate void ValueChangeCompleteEventHandler(object sender);

    /// <summary>
    /// A button drawn with images: Image is the one shown, ImageDefault, ImageOver and ImagePressed those of its
    /// normal, pointer-over and pressed states.
    /// </summary>
    public class ImageButton : Button
    {
        public static readonly DependencyProperty ImageOverProperty = Dp.Register<ImageButton>(nameof(ImageOver), typeof(ImageSource));
        public static readonly DependencyProperty ImagePressedProperty = Dp.Register<ImageButton>(nameof(ImagePressed), typeof(ImageSource));
        public static readonly DependencyProperty ImageDefaultProperty = Dp.Register<ImageButton>(nameof(ImageDefault), typeof(ImageSource));
        public static readonly DependencyProperty ImageProperty = Dp.Register<ImageButton>(nameof(Image), typeof(ImageSource));
        public static readonly DependencyProperty InvertTextColorProperty = Dp.Register<ImageButton>(nameof(InvertTextColor), typeof(bool));

        public ImageSource ImageOver { get => (ImageSource)GetValue(ImageOverProperty); set => SetValue(ImageOverProperty, value); }
        public ImageSource ImagePressed { get => (ImageSource)GetValue(ImagePressedProperty); set => SetValue(ImagePressedProperty, value); }
        public ImageSource ImageDefault { get => (ImageSource)GetValue(ImageDefaultProperty); set => SetValue(ImageDefaultProperty, value); }
        public ImageSource Image { get => (ImageSource)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }
        public bool InvertTextColor { get => (bool)GetValue(InvertTextColorProperty); set => SetValue(InvertTextColorProperty, value); }
    }

    /// <summary>
    /// A menu list whose selected item is marked with SelectionColor.
    /// </summary>
    public class MenuControl : ListView
    {
        public static readonly DependencyProperty SelectionColorProperty = Dp.Register<MenuControl>(nameof(SelectionColor), typeof(SolidColorBrush));

        public SolidColorBrush SelectionColor { get => (SolidColorBrush)GetValue(SelectionColorProperty); set => SetValue(SelectionColorProperty, value); }
    }

    /// <summary>
    /// A menu item with an icon.
    /// </summary>
    public class MenuImageFlyoutItem : MenuFlyoutItem
    {
        public static readonly DependencyProperty IconImageSourceProperty = Dp.Register<MenuImageFlyoutItem>(nameof(IconImageSource), typeof(ImageSource));

        public ImageSource IconImageSource { get => (ImageSource)GetValue(IconImageSourceProperty); set => SetValue(IconImageSourceProperty, value); }
    }

    /// <summary>
    /// A slider that also tells when the user has finished changing its value: each arrow key the user presses on it
    /// moves the value by SmallChange and completes the change.
    /// </summary>
    public class ExtendedSlider : Slider
    {
        public ExtendedSlider()
        {
            KeyDown += OnKeyDown;
        }

        public event ValueChangeCompleteEventHandler ValueChangeComplete;

        private void OnKeyDown(object sender, KeyRoutedEventArgs e)
        {
            var step = e.Key == VirtualKey.Right || e.Key == VirtualKey.Up ? SmallChange
                : e.Key == VirtualKey.Left || e.Key == VirtualKey.Down ? -SmallChange : 0;
            if (step == 0)
                return;
            Value += step;
            e.Handled = true;
            ValueChangeComplete?.Invoke(this);
        }
    }
}

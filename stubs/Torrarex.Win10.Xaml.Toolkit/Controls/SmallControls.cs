// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): small controls (full-screen button, HUD items, preloader, the game service's sign-in button, adaptive trigger).
using Torrarex.Win10.Core.Mvvm.Commands;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// Two buttons: one enters full screen (shown while windowed), the other goes back to a window (shown in full
    /// screen).
    /// </summary>
    public class FullScreenButtonControl : UserControl
    {
        public static readonly DependencyProperty FullScreenButtonVisibilityProperty = Dp.Register<FullScreenButtonControl>(nameof(FullScreenButtonVisibility), typeof(Visibility));
        public static readonly DependencyProperty WindowedButtonVisibilityProperty = Dp.Register<FullScreenButtonControl>(nameof(WindowedButtonVisibility), typeof(Visibility));

        private readonly Button _fullScreen = new Button { Name = "FullScreenButton" };
        private readonly Button _windowed = new Button { Name = "WindowedButton" };

        public FullScreenButtonControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_fullScreen);
            panel.Children.Add(_windowed);
            Content = panel;
            _fullScreen.Click += (s, e) => Refresh(ApplicationView.GetForCurrentView().TryEnterFullScreenMode());
            _windowed.Click += (s, e) =>
            {
                ApplicationView.GetForCurrentView().ExitFullScreenMode();
                Refresh(false);
            };
            Refresh(ApplicationView.GetForCurrentView().IsFullScreenMode);
        }

        public Visibility FullScreenButtonVisibility => (Visibility)GetValue(FullScreenButtonVisibilityProperty);
        public Visibility WindowedButtonVisibility => (Visibility)GetValue(WindowedButtonVisibilityProperty);

        private void Refresh(bool fullScreen)
        {
            SetValue(FullScreenButtonVisibilityProperty, fullScreen ? Visibility.Collapsed : Visibility.Visible);
            SetValue(WindowedButtonVisibilityProperty, fullScreen ? Visibility.Visible : Visibility.Collapsed);
            _fullScreen.Visibility = FullScreenButtonVisibility;
            _windowed.Visibility = WindowedButtonVisibility;
        }
    }

    /// <summary>
    /// A daily challenge HUD entry: a title and its value.
    /// </summary>
    public class DailyChallengeHUDItem : UserControl
    {
        public static readonly DependencyProperty ItemTitleProperty = Dp.Register<DailyChallengeHUDItem>(nameof(ItemTitle), typeof(string), null, OnChanged);
        public static readonly DependencyProperty ItemValueProperty = Dp.Register<DailyChallengeHUDItem>(nameof(ItemValue), typeof(string), null, OnChanged);

        private readonly TextBlock _title = new TextBlock { Name = "ItemTitleTextBlock" };
        private readonly TextBlock _value = new TextBlock { Name = "ItemValueTextBlock" };

        public DailyChallengeHUDItem()
        {
            var panel = new StackPanel();
            panel.Children.Add(_title);
            panel.Children.Add(_value);
            Content = panel;
        }

        public string ItemTitle { get => (string)GetValue(ItemTitleProperty); set => SetValue(ItemTitleProperty, value); }
        public string ItemValue { get => (string)GetValue(ItemValueProperty); set => SetValue(ItemValueProperty, value); }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (DailyChallengeHUDItem)d;
            item._title.Text = item.ItemTitle ?? "";
            item._value.Text = item.ItemValue ?? "";
        }
    }

    /// <summary>
    /// The daily challenge HUD's deals-left entry: a title and the number of deals left.
    /// </summary>
    public class DailyChallengeDealsLeftControl : UserControl
    {
        public static readonly DependencyProperty ItemTitleProperty = Dp.Register<DailyChallengeDealsLeftControl>(nameof(ItemTitle), typeof(string), null, OnChanged);
        public static readonly DependencyProperty ItemValueProperty = Dp.Register<DailyChallengeDealsLeftControl>(nameof(ItemValue), typeof(string), null, OnChanged);

        private readonly TextBlock _title = new TextBlock { Name = "ItemTitleTextBlock" };
        private readonly TextBlock _value = new TextBlock { Name = "ItemValueTextBlock" };

        public DailyChallengeDealsLeftControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(_value);
            panel.Children.Add(_title);
            Content = panel;
        }

        public string ItemTitle { get => (string)GetValue(ItemTitleProperty); set => SetValue(ItemTitleProperty, value); }
        public string ItemValue { get => (string)GetValue(ItemValueProperty); set => SetValue(ItemValueProperty, value); }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = (DailyChallengeDealsLeftControl)d;
            item._title.Text = item.ItemTitle ?? "";
            item._value.Text = item.ItemValue ?? "";
        }
    }

    /// <summary>
    /// The loading animation: a turning ring.
    /// </summary>
    public class PreloaderAnimation : UserControl
    {
        public PreloaderAnimation()
        {
            Content = new ProgressRing { Name = "PreloaderRing", IsActive = true };
        }
    }

    /// <summary>
    /// The game service's sign-in button; only the type info creates it and sets its members.
    /// </summary>
    public class XboxLiveControl : UserControl
    {
        public RelayCommand IconButtonCommand { get; set; }
        public string GuestText { get; set; }
    }

    /// <summary>
    /// The settings of a window-width visual state trigger: the width it starts at, the default width and a
    /// correction to the window's width.
    /// </summary>
    public class AdaptiveTriggerExtended : DependencyObject
    {
        public static readonly DependencyProperty WindowWidthProperty = Dp.Register<AdaptiveTriggerExtended>(nameof(WindowWidth), typeof(double));
        public static readonly DependencyProperty CorrectionProperty = Dp.Register<AdaptiveTriggerExtended>(nameof(Correction), typeof(double));

        public double WindowWidth { get => (double)GetValue(WindowWidthProperty); set => SetValue(WindowWidthProperty, value); }
        public double DefaultWindowWidth { get; set; }
        public double Correction { get => (double)GetValue(CorrectionProperty); set => SetValue(CorrectionProperty, value); }
    }
}

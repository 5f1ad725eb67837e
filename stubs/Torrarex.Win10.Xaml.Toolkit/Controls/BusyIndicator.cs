// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the busy indicator.
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// The animation a BusyIndicator plays.
    /// </summary>
    public enum Animation
    {
        Ring,
        Cards
    }

    /// <summary>
    /// A busy ring (or the cards animation) with a label, playing until Hide.
    /// </summary>
    public class BusyIndicator : UserControl
    {
        public static readonly DependencyProperty LabelTextProperty = Dp.Register<BusyIndicator>(nameof(LabelText), typeof(string), null, OnChanged);
        public static readonly DependencyProperty PlayingStatusProperty = Dp.Register<BusyIndicator>(nameof(PlayingStatus), typeof(int), 1);
        public static readonly DependencyProperty RingVisibilityProperty = Dp.Register<BusyIndicator>(nameof(RingVisibility), typeof(Visibility), null, OnChanged);
        public static readonly DependencyProperty CardsVisibilityProperty = Dp.Register<BusyIndicator>(nameof(CardsVisibility), typeof(Visibility), Visibility.Collapsed, OnChanged);
        public static readonly DependencyProperty RingAnimationWidthProperty = Dp.Register<BusyIndicator>(nameof(RingAnimationWidth), typeof(double), double.NaN, OnChanged);
        public static readonly DependencyProperty RingAnimationHeightProperty = Dp.Register<BusyIndicator>(nameof(RingAnimationHeight), typeof(double), double.NaN, OnChanged);

        private readonly ProgressRing _ring = new ProgressRing { Name = "BusyRing", IsActive = true };
        private readonly ProgressRing _cards = new ProgressRing { Name = "CardsAnimation", IsActive = true };
        private readonly TextBlock _label = new TextBlock { Name = "LabelTextBlock" };
        private Animation _animationStyle;

        public BusyIndicator()
        {
            var panel = new StackPanel();
            panel.Children.Add(_ring);
            panel.Children.Add(_cards);
            panel.Children.Add(_label);
            Content = panel;
            Refresh();
        }

        public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }

        /// <summary>
        /// 1 while the animation plays, 0 once hidden.
        /// </summary>
        public int PlayingStatus => (int)GetValue(PlayingStatusProperty);

        /// <summary>
        /// Visible when the animation style is the ring.
        /// </summary>
        public Visibility RingVisibility => (Visibility)GetValue(RingVisibilityProperty);

        public Visibility CardsVisibility { get => (Visibility)GetValue(CardsVisibilityProperty); set => SetValue(CardsVisibilityProperty, value); }
        public double RingAnimationWidth { get => (double)GetValue(RingAnimationWidthProperty); set => SetValue(RingAnimationWidthProperty, value); }
        public double RingAnimationHeight { get => (double)GetValue(RingAnimationHeightProperty); set => SetValue(RingAnimationHeightProperty, value); }

        public Animation AnimationStyle
        {
            get { return _animationStyle; }
            set
            {
                _animationStyle = value;
                SetValue(RingVisibilityProperty, value == Animation.Ring ? Visibility.Visible : Visibility.Collapsed);
            }
        }

        /// <summary>
        /// Stops the animation and hides the indicator.
        /// </summary>
        public void Hide()
        {
            SetValue(PlayingStatusProperty, 0);
            _ring.IsActive = false;
            _cards.IsActive = false;
            Visibility = Visibility.Collapsed;
        }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((BusyIndicator)d).Refresh();

        private void Refresh()
        {
            _ring.Visibility = RingVisibility;
            _ring.Width = RingAnimationWidth;
            _ring.Height = RingAnimationHeight;
            _cards.Visibility = CardsVisibility;
            _label.Text = LabelText ?? "";
            _label.Visibility = string.IsNullOrEmpty(LabelText) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}

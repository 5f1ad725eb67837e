// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the end-of-game screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// The end-of-game screen: header text, avatar, one line per statistic item (its property values) and the given
    /// buttons; the ads button runs AdsClicked.
    /// </summary>
    public class GameEndControl : UserControl
    {
        public static readonly DependencyProperty AvatarProperty = Dp.Register<GameEndControl>(nameof(Avatar), typeof(string), null, OnChanged);
        public static readonly DependencyProperty ButtonsProperty = Dp.Register<GameEndControl>(nameof(Buttons), typeof(List<ImageButton>), null, OnChanged);
        public static readonly DependencyProperty CommandsProperty = Dp.Register<GameEndControl>(nameof(Commands), typeof(IDictionary<string, ICommand>));
        public static readonly DependencyProperty HeaderTextProperty = Dp.Register<GameEndControl>(nameof(HeaderText), typeof(string), null, OnChanged);
        public static readonly DependencyProperty StatItemsProperty = Dp.Register<GameEndControl>(nameof(StatItems), typeof(IEnumerable<TileDataItem>), null, OnChanged);
        public static readonly DependencyProperty VisibilityChangedCommandProperty = Dp.Register<GameEndControl>(nameof(VisibilityChangedCommand), typeof(RelayCommand<bool>));

        private readonly TextBlock _header = new TextBlock { Name = "HeaderTextBlock" };
        private readonly Image _avatar = new Image { Name = "AvatarImage" };
        private readonly StackPanel _stats = new StackPanel { Name = "StatItemsPanel" };
        private readonly StackPanel _buttons = new StackPanel { Name = "ButtonsPanel", Orientation = Orientation.Horizontal };
        private readonly Button _ads = new Button { Name = "AdsButton", Visibility = Visibility.Collapsed };
        private Action _adsClicked;

        public GameEndControl()
        {
            var panel = new StackPanel();
            foreach (var element in new UIElement[] { _header, _avatar, _stats, _buttons, _ads })
                panel.Children.Add(element);
            _ads.Click += (s, e) => AdsClicked?.Invoke();
            Content = panel;
        }

        public string Avatar { get => (string)GetValue(AvatarProperty); set => SetValue(AvatarProperty, value); }
        public List<ImageButton> Buttons { get => (List<ImageButton>)GetValue(ButtonsProperty); set => SetValue(ButtonsProperty, value); }
        public IDictionary<string, ICommand> Commands { get => (IDictionary<string, ICommand>)GetValue(CommandsProperty); set => SetValue(CommandsProperty, value); }
        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public IEnumerable<TileDataItem> StatItems { get => (IEnumerable<TileDataItem>)GetValue(StatItemsProperty); set => SetValue(StatItemsProperty, value); }
        public RelayCommand<bool> VisibilityChangedCommand { get => (RelayCommand<bool>)GetValue(VisibilityChangedCommandProperty); set => SetValue(VisibilityChangedCommandProperty, value); }

        /// <summary>
        /// Run when the user clicks the ads button, which is shown while this is set.
        /// </summary>
        public Action AdsClicked
        {
            get { return _adsClicked; }
            set
            {
                _adsClicked = value;
                _ads.Visibility = value == null ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Run when the screen starts holding the keyboard for itself.
        /// </summary>
        public Action StartInhibit { get; set; }

        /// <summary>
        /// Run when the screen gives the keyboard back.
        /// </summary>
        public Action StopInhibit { get; set; }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GameEndControl)d).Refresh();

        private void Refresh()
        {
            _header.Text = HeaderText ?? "";
            _avatar.Source = string.IsNullOrEmpty(Avatar) ? null : new BitmapImage(new Uri(Avatar, UriKind.RelativeOrAbsolute));
            _avatar.Visibility = _avatar.Source == null ? Visibility.Collapsed : Visibility.Visible;
            _stats.Children.Clear();
            foreach (var item in StatItems ?? Enumerable.Empty<TileDataItem>())
                _stats.Children.Add(new TextBlock { Text = string.Join(" ", item.Properties.Values.Where(v => v != null)) });
            _buttons.Children.Clear();
            foreach (var button in Buttons ?? new List<ImageButton>())
                _buttons.Children.Add(button);
        }
    }
}

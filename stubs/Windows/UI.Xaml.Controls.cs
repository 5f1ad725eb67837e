// UWP platform stand-in: Windows.UI.Xaml.Controls, .Controls.Primitives and .Navigation (the controls the XAML and
// code use, Frame navigation, items and selection).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Windows.Foundation;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Xaml.Controls
{
    /// <summary>
    /// Imitates the UWP controls, Frame navigation and item selection over an element tree in which
    /// each child is attached to the control that owns it. Taps reach a control together with the
    /// child they landed on, and the control turns them into clicks, toggles or selections.
    /// </summary>
    public delegate void TextChangedEventHandler(object sender, TextChangedEventArgs e);

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public delegate void HubSectionHeaderClickEventHandler(object sender, HubSectionHeaderClickEventArgs e);

    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    public enum ScrollBarVisibility
    {
        Disabled,
        Auto,
        Hidden,
        Visible
    }

    public enum ListViewSelectionMode
    {
        None,
        Single,
        Multiple,
        Extended
    }

    public sealed class TextChangedEventArgs : RoutedEventArgs
    {
    }

    public sealed class ItemClickEventArgs : RoutedEventArgs
    {
        public object ClickedItem { get; internal set; }
    }

    public sealed class HubSectionHeaderClickEventArgs
    {
        public HubSection Section { get; internal set; }
    }

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        public SelectionChangedEventArgs(IList<object> removedItems, IList<object> addedItems)
        {
            RemovedItems = removedItems;
            AddedItems = addedItems;
        }

        public IList<object> AddedItems { get; }
        public IList<object> RemovedItems { get; }
    }

    /// <summary>
    /// Children that become the owner's children in the tree when added.
    /// </summary>
    public class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement _owner;

        internal UIElementCollection(UIElement owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            item.AttachTo(_owner);
        }

        protected override void SetItem(int index, UIElement item)
        {
            this[index].AttachTo(null);
            base.SetItem(index, item);
            item.AttachTo(_owner);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.AttachTo(null);
        }

        protected override void ClearItems()
        {
            var items = this.ToList();
            base.ClearItems();
            foreach (var item in items)
                item.AttachTo(null);
        }
    }

    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
        public Thickness Padding { get; set; }
        public double FontSize { get; set; } = 15;
        public FontFamily FontFamily { get; set; }
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Whether the control takes input: it and every control around it are enabled.
        /// </summary>
        internal bool IsEnabledInTree
        {
            get
            {
                for (var element = (UIElement)this; element != null; element = element.VisualParent)
                {
                    if (element is Control control && !control.IsEnabled)
                        return false;
                }
                return true;
            }
        }
        public bool IsTabStop { get; set; } = true;
        public KeyboardNavigationMode TabNavigation { get; set; }
        public FocusState FocusState { get; private set; }

        /// <summary>
        /// Always takes focus and returns true here, whatever IsEnabled, IsTabStop or the control's
        /// place in the tree. On UWP, Focus returns false when the control cannot be focused.
        /// </summary>
        public bool Focus(FocusState value)
        {
            FocusState = value;
            Windows.UI.Xaml.Input.FocusManager.Focused = this;
            RaiseFocus(true);
            return true;
        }
    }

    /// <summary>
    /// Shows one piece of content: an element becomes its child, any other object is shown as text or through the
    /// content template.
    /// </summary>
    [ContentProperty(Name = "Content")]
    public class ContentControl : Control
    {
        private object _content;
        private UIElement _presented;

        public DataTemplate ContentTemplate { get; set; }

        public object Content
        {
            get { return _content; }
            set
            {
                var old = _content;
                _content = value;
                Present(value);
                OnContentChanged(old, value);
            }
        }

        internal override IEnumerable<UIElement> VisualChildren => _presented == null ? base.VisualChildren : new[] { _presented };

        internal override string DisplayText => _content is UIElement ? null : _content?.ToString();

        protected virtual void OnContentChanged(object oldContent, object newContent)
        {
        }

        internal override void DetachChild(UIElement child)
        {
            if (child == _presented)
                Content = null;
        }

        private void Present(object value)
        {
            _presented?.AttachTo(null);
            _presented = value as UIElement;
            if (_presented == null && value != null && ContentTemplate?.LoadContent() is FrameworkElement templated)
            {
                templated.DataContext = value;
                _presented = templated;
            }
            _presented?.AttachTo(this);
        }
    }

    [ContentProperty(Name = "Content")]
    public class UserControl : Control
    {
        private UIElement _content;

        public UIElement Content
        {
            get { return _content; }
            set
            {
                _content?.AttachTo(null);
                _content = value;
                _content?.AttachTo(this);
            }
        }

        internal override IEnumerable<UIElement> VisualChildren => _content == null ? base.VisualChildren : new[] { _content };
    }

    public class Page : UserControl
    {
        public Frame Frame { get; internal set; }

        protected virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }

        protected virtual void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
        }

        internal void RaiseNavigatedTo(NavigationEventArgs e) => OnNavigatedTo(e);

        internal void RaiseNavigatedFrom(NavigationEventArgs e) => OnNavigatedFrom(e);

        internal void RaiseNavigatingFrom(NavigatingCancelEventArgs e) => OnNavigatingFrom(e);
    }

    /// <summary>
    /// Creates the page for each navigation and keeps the back and forward stacks.
    /// </summary>
    public class Frame : ContentControl
    {
        private object _parameter;

        public IList<PageStackEntry> BackStack { get; } = new List<PageStackEntry>();
        public IList<PageStackEntry> ForwardStack { get; } = new List<PageStackEntry>();
        public bool CanGoBack => BackStack.Count > 0;
        public Type SourcePageType { get; private set; }

        public event NavigatedEventHandler Navigated;
        public event NavigatingCancelEventHandler Navigating;
        public event NavigationFailedEventHandler NavigationFailed;

        public bool Navigate(Type sourcePageType) => Navigate(sourcePageType, null);

        public bool Navigate(Type sourcePageType, object parameter) => NavigateCore(sourcePageType, parameter, NavigationMode.New);

        public void GoBack()
        {
            var entry = BackStack[BackStack.Count - 1];
            if (NavigateCore(entry.SourcePageType, entry.Parameter, NavigationMode.Back))
                BackStack.Remove(entry);
        }

        private bool NavigateCore(Type sourcePageType, object parameter, NavigationMode mode)
        {
            var current = Content as Page;
            var navigating = new NavigatingCancelEventArgs { SourcePageType = sourcePageType, Parameter = parameter, NavigationMode = mode };
            Navigating?.Invoke(this, navigating);
            if (!navigating.Cancel)
                current?.RaiseNavigatingFrom(navigating);
            if (navigating.Cancel)
                return false;

            Page page;
            try
            {
                page = (Page)XamlLoader.CreateInstance(sourcePageType);
            }
            catch (Exception ex)
            {
                var failed = new NavigationFailedEventArgs { Exception = ex, SourcePageType = sourcePageType };
                NavigationFailed?.Invoke(this, failed);
                if (failed.Handled)
                    return false;
                throw;
            }
            page.Frame = this;
            var args = new NavigationEventArgs { Content = page, Parameter = parameter, SourcePageType = sourcePageType, NavigationMode = mode };
            current?.RaiseNavigatedFrom(args);
            if (current != null && SourcePageType != null)
            {
                var entry = new PageStackEntry(SourcePageType, _parameter, null);
                if (mode == NavigationMode.Back)
                    ForwardStack.Add(entry);
                else
                    BackStack.Add(entry);
            }
            if (mode == NavigationMode.New)
                ForwardStack.Clear();
            SourcePageType = sourcePageType;
            _parameter = parameter;
            Content = page;
            Navigated?.Invoke(this, args);
            page.RaiseNavigatedTo(args);
            return true;
        }
    }

    [ContentProperty(Name = "Children")]
    public class Panel : FrameworkElement
    {
        private UIElementCollection _children;

        public Brush Background { get; set; }

        public UIElementCollection Children => _children ?? (_children = new UIElementCollection(this));

        internal override IEnumerable<UIElement> VisualChildren => Children;

        internal override void DetachChild(UIElement child) => Children.Remove(child);
    }

    public sealed class RowDefinition : DependencyObject
    {
        public GridLength Height { get; set; }
    }

    public class Grid : Panel
    {
        public static readonly DependencyProperty RowProperty = DependencyProperty.RegisterAttached("Row", typeof(int), typeof(Grid), new PropertyMetadata(0));
        public static readonly DependencyProperty ColumnProperty = DependencyProperty.RegisterAttached("Column", typeof(int), typeof(Grid), new PropertyMetadata(0));
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(Grid), new PropertyMetadata(1));

        public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();

        public static int GetRow(FrameworkElement element) => (int)element.GetValue(RowProperty);
        public static void SetRow(FrameworkElement element, int value) => element.SetValue(RowProperty, value);
        public static int GetColumn(FrameworkElement element) => (int)element.GetValue(ColumnProperty);
        public static void SetColumn(FrameworkElement element, int value) => element.SetValue(ColumnProperty, value);
        public static void SetRowSpan(FrameworkElement element, int value) => element.SetValue(RowSpanProperty, value);
    }

    public class StackPanel : Panel
    {
        public Orientation Orientation { get; set; }
    }

    public class Canvas : Panel
    {
        public static readonly DependencyProperty ZIndexProperty = DependencyProperty.RegisterAttached("ZIndex", typeof(int), typeof(Canvas), new PropertyMetadata(0));

        public static void SetZIndex(UIElement element, int value) => element.SetValue(ZIndexProperty, value);
    }

    /// <summary>
    /// Holds one child element.
    /// </summary>
    [ContentProperty(Name = "Child")]
    public class Border : FrameworkElement
    {
        private UIElement _child;

        public Brush Background { get; set; }
        public CornerRadius CornerRadius { get; set; }
        public Thickness Padding { get; set; }

        public UIElement Child
        {
            get { return _child; }
            set
            {
                _child?.AttachTo(null);
                _child = value;
                _child?.AttachTo(this);
            }
        }

        internal override IEnumerable<UIElement> VisualChildren => _child == null ? base.VisualChildren : new[] { _child };

        internal override void DetachChild(UIElement child) => Child = null;
    }

    /// <summary>
    /// Derives from Border here, so it also has Background, CornerRadius and Padding. The UWP
    /// Viewbox is a FrameworkElement and has none of these.
    /// </summary>
    public sealed class Viewbox : Border
    {
        public Stretch Stretch { get; set; } = Stretch.Uniform;
    }

    public class ScrollViewer : ContentControl
    {
        public ScrollBarVisibility VerticalScrollBarVisibility { get; set; } = ScrollBarVisibility.Visible;
        public ScrollBarVisibility HorizontalScrollBarVisibility { get; set; } = ScrollBarVisibility.Disabled;
        public double HorizontalOffset { get; private set; }
        public double VerticalOffset { get; private set; }
        public float ZoomFactor { get; private set; } = 1;

        public event EventHandler<ScrollViewerViewChangingEventArgs> ViewChanging;

        public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor)
        {
            ViewChanging?.Invoke(this, new ScrollViewerViewChangingEventArgs());
            HorizontalOffset = horizontalOffset ?? HorizontalOffset;
            VerticalOffset = verticalOffset ?? VerticalOffset;
            ZoomFactor = zoomFactor ?? ZoomFactor;
            return true;
        }

        /// <summary>
        /// disableAnimation is ignored here, and the offsets and zoom change at once. On UWP the
        /// change is shown without animation only when disableAnimation is true.
        /// </summary>
        public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor, bool disableAnimation) =>
            ChangeView(horizontalOffset, verticalOffset, zoomFactor);
    }

    public class TextBlock : FrameworkElement
    {
        public string Text { get; set; } = "";
        public Brush Foreground { get; set; }
        public double FontSize { get; set; } = 15;
        public FontFamily FontFamily { get; set; }
        public TextWrapping TextWrapping { get; set; } = TextWrapping.NoWrap;

        internal override string DisplayText => Text;
    }

    public class TextBox : Control
    {
        private string _text = "";

        public TextWrapping TextWrapping { get; set; }
        public bool IsReadOnly { get; set; }

        public string Text
        {
            get { return _text; }
            set
            {
                if (_text == value)
                    return;
                _text = value ?? "";
                // TextChanged is raised at once inside the setter here. On UWP it is raised
                // asynchronously, after the text has changed.
                TextChanged?.Invoke(this, new TextChangedEventArgs { OriginalSource = this });
            }
        }

        public event TextChangedEventHandler TextChanged;

        internal override string DisplayText => _text;

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            if (!IsEnabled)
                return;
            Focus(FocusState.Pointer);
            e.Handled = true;
        }
    }

    public sealed class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
        public Stretch Stretch { get; set; } = Stretch.Uniform;
    }

    public class Button : ButtonBase
    {
        public FlyoutBase Flyout { get; set; }

        internal override void OnClick()
        {
            base.OnClick();
            Flyout?.ShowAt(this);
        }
    }

    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }

        internal override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null)
                Windows.System.Launcher.LaunchUriAsync(NavigateUri);
        }
    }

    public class ToggleSwitch : Control
    {
        private bool _isOn;

        public object Header { get; set; }
        public object OnContent { get; set; } = "On";
        public object OffContent { get; set; } = "Off";

        public bool IsOn
        {
            get { return _isOn; }
            set
            {
                if (_isOn == value)
                    return;
                _isOn = value;
                Toggled?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            }
        }

        public event RoutedEventHandler Toggled;

        internal override string DisplayText => $"{Header}: {(_isOn ? OnContent : OffContent)}";

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            if (!IsEnabled)
                return;
            IsOn = !IsOn;
            e.Handled = true;
        }
    }

    public class Slider : RangeBase
    {
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
    }

    public class ItemCollection : ObservableCollection<object>
    {
    }

    /// <summary>
    /// Shows its items (Items, or ItemsSource when set): an element item as it is, any other through the item
    /// template with the item as its data context, or as text.
    /// </summary>
    [ContentProperty(Name = "Items")]
    public class ItemsControl : Control
    {
        private object _itemsSource;
        private readonly List<UIElement> _containers = new List<UIElement>();

        public ItemsControl()
        {
            Items.CollectionChanged += (s, e) => Regenerate();
        }

        public ItemCollection Items { get; } = new ItemCollection();
        public DataTemplate ItemTemplate { get; set; }
        public DataTemplateSelector ItemTemplateSelector { get; set; }
        /// <summary>
        /// Only stored here, since item containers are attached straight to the control. On UWP the
        /// panel this template builds holds and lays out the item containers.
        /// </summary>
        public ItemsPanelTemplate ItemsPanel { get; set; }
        public string DisplayMemberPath { get; set; }

        public object ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                if (_itemsSource is INotifyCollectionChanged oldObservable)
                    oldObservable.CollectionChanged -= OnSourceChanged;
                _itemsSource = value;
                if (_itemsSource is INotifyCollectionChanged observable)
                    observable.CollectionChanged += OnSourceChanged;
                Regenerate();
            }
        }

        internal IList<object> CurrentItems => _itemsSource is IEnumerable source ? source.Cast<object>().ToList() : Items.ToList();

        internal override IEnumerable<UIElement> VisualChildren => _containers;

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            var index = _containers.IndexOf(child);
            if (index >= 0)
                OnItemTapped(CurrentItems[index], e);
        }

        internal virtual void OnItemTapped(object item, TappedRoutedEventArgs e)
        {
        }

        internal virtual void OnItemsChanged()
        {
        }

        private void OnSourceChanged(object sender, NotifyCollectionChangedEventArgs e) => Regenerate();

        private void Regenerate()
        {
            foreach (var container in _containers)
                container.AttachTo(null);
            _containers.Clear();
            foreach (var item in CurrentItems)
            {
                var container = item as UIElement;
                if (container == null)
                {
                    var template = ItemTemplateSelector?.SelectTemplate(item, this) ?? ItemTemplate;
                    var element = template?.LoadContent() as FrameworkElement
                                  ?? new TextBlock { Text = DisplayText(item) };
                    element.DataContext = item;
                    container = element;
                }
                _containers.Add(container);
                container.AttachTo(this);
            }
            OnItemsChanged();
        }

        private string DisplayText(object item)
        {
            if (item == null || string.IsNullOrEmpty(DisplayMemberPath))
                return item?.ToString();
            return item.GetType().GetProperty(DisplayMemberPath)?.GetValue(item)?.ToString();
        }
    }

    public class DataTemplateSelector
    {
        public DataTemplate SelectTemplate(object item, DependencyObject container) => SelectTemplateCore(item, container);

        public DataTemplate SelectTemplate(object item) => SelectTemplateCore(item);

        protected virtual DataTemplate SelectTemplateCore(object item, DependencyObject container) => SelectTemplateCore(item);

        protected virtual DataTemplate SelectTemplateCore(object item) => null;
    }

    public sealed class ItemsPanelTemplate : FrameworkTemplate
    {
    }

    public class ListViewBase : Selector
    {
        public bool IsItemClickEnabled { get; set; }
        public ListViewSelectionMode SelectionMode { get; set; } = ListViewSelectionMode.Single;
        public object Header { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal override void OnItemTapped(object item, TappedRoutedEventArgs e)
        {
            if (IsItemClickEnabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs { ClickedItem = item, OriginalSource = this });
            // Every mode but None makes the tapped item the single SelectedItem here. On UWP,
            // Multiple mode toggles the item in SelectedItems instead of replacing the selection.
            if (SelectionMode != ListViewSelectionMode.None)
                SelectedItem = item;
            e.Handled = true;
        }

        /// <summary>
        /// Does nothing here. On UWP it scrolls the list until the item is in view.
        /// </summary>
        public void ScrollIntoView(object item)
        {
        }

        internal override string DisplayText => Header?.ToString();
    }

    public class ListView : ListViewBase
    {
    }

    public class GridView : ListViewBase
    {
    }

    public class ListBox : Selector
    {
    }

    public class ComboBox : Selector
    {
        public object Header { get; set; }
    }

    [ContentProperty(Name = "Sections")]
    public class Hub : Control
    {
        private readonly ObservableCollection<HubSection> _sections = new ObservableCollection<HubSection>();

        public Hub()
        {
            _sections.CollectionChanged += (s, e) =>
            {
                foreach (HubSection section in e.OldItems ?? new HubSection[0])
                    section.AttachTo(null);
                foreach (HubSection section in e.NewItems ?? new HubSection[0])
                    section.AttachTo(this);
            };
        }

        public IList<HubSection> Sections => _sections;
        public object Header { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;

        public event HubSectionHeaderClickEventHandler SectionHeaderClick;

        internal override IEnumerable<UIElement> VisualChildren => _sections;

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            if (child is HubSection section && section.IsHeaderInteractive)
            {
                SectionHeaderClick?.Invoke(this, new HubSectionHeaderClickEventArgs { Section = section });
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// A hub section shows its header and the content its template builds.
    /// </summary>
    [ContentProperty(Name = "ContentTemplate")]
    public class HubSection : Control
    {
        private DataTemplate _contentTemplate;
        private UIElement _content;

        public object Header { get; set; }
        public bool IsHeaderInteractive { get; set; }

        public DataTemplate ContentTemplate
        {
            get { return _contentTemplate; }
            set
            {
                _contentTemplate = value;
                _content?.AttachTo(null);
                _content = value?.LoadContent() as UIElement;
                _content?.AttachTo(this);
            }
        }

        internal override IEnumerable<UIElement> VisualChildren => _content == null ? base.VisualChildren : new[] { _content };

        internal override string DisplayText => Header?.ToString();
    }

    /// <summary>
    /// Records what it is given to play; there is no sound.
    /// </summary>
    public sealed class MediaElement : FrameworkElement
    {
        public Uri Source { get; set; }
        public bool AutoPlay { get; set; } = true;
        public bool IsPlaying { get; private set; }
        public int PlayCount { get; private set; }

        public void Play()
        {
            IsPlaying = true;
            PlayCount++;
        }

        public void Pause() => IsPlaying = false;

        public void Stop() => IsPlaying = false;
    }

    [ContentProperty(Name = "Content")]
    public class Flyout : FlyoutBase
    {
        private UIElement _content;

        public UIElement Content
        {
            get { return _content; }
            set { _content = value; }
        }

        internal override UIElement Presenter => _content;
    }

    [ContentProperty(Name = "Items")]
    public class MenuFlyout : FlyoutBase
    {
        private readonly StackPanel _panel = new StackPanel();

        /// <summary>
        /// Gives a new list of the panel's menu items on each call, so adding to it or removing
        /// from it leaves the menu unchanged here. On UWP, Items is the live collection the menu
        /// shows.
        /// </summary>
        public IList<MenuFlyoutItemBase> Items => _panel.Children.OfType<MenuFlyoutItemBase>().ToList();

        internal override UIElement Presenter => _panel;
    }

    public class MenuFlyoutItemBase : Control
    {
    }

    public class MenuFlyoutItem : MenuFlyoutItemBase
    {
        public string Text { get; set; }
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }

        public event RoutedEventHandler Click;

        internal override string DisplayText => Text;

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            Click?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            if (Command?.CanExecute(CommandParameter) == true)
                Command.Execute(CommandParameter);
            FlyoutBase.CloseAll();
            e.Handled = true;
        }
    }
}

namespace Windows.UI.Xaml.Controls.Primitives
{
    public class ButtonBase : ContentControl
    {
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }

        public event RoutedEventHandler Click;

        internal override void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
            if (!IsEnabledInTree)
                return;
            OnClick();
            e.Handled = true;
        }

        internal virtual void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            if (Command?.CanExecute(CommandParameter) == true)
                Command.Execute(CommandParameter);
        }
    }

    public class ToggleButton : ButtonBase
    {
        /// <summary>
        /// A plain property here: setting it from code raises neither Checked nor Unchecked, which
        /// only a click does. On UWP a change to IsChecked raises them however it is made.
        /// </summary>
        public bool? IsChecked { get; set; } = false;

        public event RoutedEventHandler Checked;
        public event RoutedEventHandler Unchecked;

        internal override void OnClick()
        {
            IsChecked = IsChecked != true;
            (IsChecked == true ? Checked : Unchecked)?.Invoke(this, new RoutedEventArgs { OriginalSource = this });
            base.OnClick();
        }
    }

    public class RangeBase : Control
    {
        private double _value;

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 100;
        public double SmallChange { get; set; } = 1;

        public double Value
        {
            get { return _value; }
            set
            {
                var old = _value;
                _value = Math.Max(Minimum, Math.Min(Maximum, value));
                if (old != _value)
                    OnValueChanged(old, _value);
            }
        }

        public event RangeBaseValueChangedEventHandler ValueChanged;

        protected virtual void OnValueChanged(double oldValue, double newValue) =>
            ValueChanged?.Invoke(this, new RangeBaseValueChangedEventArgs { OldValue = oldValue, NewValue = newValue });

        internal override string DisplayText => _value.ToString();
    }

    public delegate void RangeBaseValueChangedEventHandler(object sender, RangeBaseValueChangedEventArgs e);

    public sealed class RangeBaseValueChangedEventArgs : RoutedEventArgs
    {
        public double OldValue { get; internal set; }
        public double NewValue { get; internal set; }
    }

    /// <summary>
    /// Items with one selected item: choosing an item raises SelectionChanged.
    /// </summary>
    public class Selector : ItemsControl
    {
        private object _selectedItem;

        public object SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Equals(_selectedItem, value))
                    return;
                var old = _selectedItem;
                _selectedItem = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(
                    old == null ? new List<object>() : new List<object> { old },
                    value == null ? new List<object>() : new List<object> { value }) { OriginalSource = this });
            }
        }

        public int SelectedIndex
        {
            get { return _selectedItem == null ? -1 : CurrentItems.IndexOf(_selectedItem); }
            set { SelectedItem = value >= 0 && value < CurrentItems.Count ? CurrentItems[value] : null; }
        }

        public event SelectionChangedEventHandler SelectionChanged;

        internal override void OnItemTapped(object item, TappedRoutedEventArgs e)
        {
            SelectedItem = item;
            e.Handled = true;
        }

        internal override void OnItemsChanged()
        {
            if (_selectedItem != null && !CurrentItems.Contains(_selectedItem))
                SelectedItem = null;
        }
    }

    /// <summary>
    /// A flyout shows its content above the window while it is open; its content takes its data context from the
    /// element it is shown at.
    /// </summary>
    public class FlyoutBase : DependencyObject
    {
        public static readonly DependencyProperty AttachedFlyoutProperty =
            DependencyProperty.RegisterAttached("AttachedFlyout", typeof(FlyoutBase), typeof(FlyoutBase), new PropertyMetadata(null));

        private Popup _popup;

        public FrameworkElement Target { get; private set; }
        public bool IsOpen => _popup?.IsOpen == true;

        public event EventHandler<object> Opened;
        public event EventHandler<object> Closed;
        public event EventHandler<object> Opening;

        internal virtual UIElement Presenter => null;

        public static FlyoutBase GetAttachedFlyout(FrameworkElement element) => (FlyoutBase)element.GetValue(AttachedFlyoutProperty);

        public static void SetAttachedFlyout(FrameworkElement element, FlyoutBase value) => element.SetValue(AttachedFlyoutProperty, value);

        public static void ShowAttachedFlyout(FrameworkElement flyoutOwner) => GetAttachedFlyout(flyoutOwner)?.ShowAt(flyoutOwner);

        public void ShowAt(FrameworkElement placementTarget)
        {
            Target = placementTarget;
            Opening?.Invoke(this, null);
            _popup = _popup ?? new Popup { InheritFrom = () => Target, Flyout = this };
            _popup.Child = Presenter;
            _popup.IsOpen = true;
            Opened?.Invoke(this, null);
        }

        public void Hide()
        {
            if (_popup == null || !_popup.IsOpen)
                return;
            _popup.IsOpen = false;
            Closed?.Invoke(this, null);
        }

        internal static void CloseAll()
        {
            foreach (var popup in Popup.OpenPopups.ToList())
                popup.Flyout?.Hide();
        }

        internal Popup Popup => _popup;
    }

    /// <summary>
    /// Shows its child above the window while it is open; open popups are printed after the window's content.
    /// </summary>
    [ContentProperty(Name = "Child")]
    public sealed class Popup : FrameworkElement
    {
        internal static readonly List<Popup> OpenPopups = new List<Popup>();

        private UIElement _child;
        private bool _isOpen;

        public bool IsLightDismissEnabled { get; set; }
        public double HorizontalOffset { get; set; }
        public double VerticalOffset { get; set; }

        internal Func<FrameworkElement> InheritFrom { get; set; }
        internal FlyoutBase Flyout { get; set; }

        public UIElement Child
        {
            get { return _child; }
            set
            {
                _child?.AttachTo(null);
                _child = value;
                _child?.AttachTo(this);
            }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set
            {
                if (_isOpen == value)
                    return;
                _isOpen = value;
                if (value)
                    OpenPopups.Add(this);
                else
                    OpenPopups.Remove(this);
                UpdateDataContext();
                SetLive(value);
                (value ? Opened : Closed)?.Invoke(this, null);
            }
        }

        public event EventHandler<object> Opened;
        public event EventHandler<object> Closed;

        internal override IEnumerable<UIElement> VisualChildren => _child == null ? base.VisualChildren : new[] { _child };

        internal override FrameworkElement InheritanceParent => InheritFrom?.Invoke();

        internal override void DetachChild(UIElement child) => Child = null;
    }
}

namespace Windows.UI.Xaml.Navigation
{
    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

    public delegate void NavigatingCancelEventHandler(object sender, NavigatingCancelEventArgs e);

    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

    public enum NavigationMode
    {
        New,
        Back,
        Forward,
        Refresh
    }

    public sealed class NavigationEventArgs
    {
        public object Content { get; internal set; }
        public object Parameter { get; internal set; }
        public Type SourcePageType { get; internal set; }
        public NavigationMode NavigationMode { get; internal set; }
        public Uri Uri { get; set; }
    }

    public sealed class NavigatingCancelEventArgs
    {
        public bool Cancel { get; set; }
        public object Parameter { get; internal set; }
        public Type SourcePageType { get; internal set; }
        public NavigationMode NavigationMode { get; internal set; }
    }

    public sealed class NavigationFailedEventArgs
    {
        public Exception Exception { get; internal set; }
        public bool Handled { get; set; }
        public Type SourcePageType { get; internal set; }
    }

    public sealed class PageStackEntry
    {
        /// <summary>
        /// navigationTransitionInfo is dropped here. On UWP the entry keeps it as its
        /// NavigationTransitionInfo.
        /// </summary>
        public PageStackEntry(Type sourcePageType, object parameter, object navigationTransitionInfo)
        {
            SourcePageType = sourcePageType;
            Parameter = parameter;
        }

        public Type SourcePageType { get; }
        public object Parameter { get; }
    }
}

namespace Windows.UI.Xaml.Controls
{
    public sealed class ProgressRing : Control
    {
        public bool IsActive { get; set; }
    }
}

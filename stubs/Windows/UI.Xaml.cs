// UWP platform stand-in: Windows.UI.Xaml (the application, the window, dependency properties and the element tree).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Markup;
using Windows.UI.Xaml.Media;

namespace Windows.UI.Xaml
{
    public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

    public sealed class ApplicationInitializationCallbackParams
    {
    }

    public delegate void SuspendingEventHandler(object sender, SuspendingEventArgs e);

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public delegate void SizeChangedEventHandler(object sender, SizeChangedEventArgs e);

    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public delegate void WindowSizeChangedEventHandler(object sender, WindowSizeChangedEventArgs e);

    public class Application
    {
        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public event SuspendingEventHandler Suspending;
        public event EventHandler<object> Resuming;

        protected virtual void OnLaunched(LaunchActivatedEventArgs args)
        {
        }

        public static void LoadComponent(object component, Uri resourceLocator) => XamlLoader.Load(component, resourceLocator);

        /// <summary>
        /// Starts the app on this thread, then reads the user's input lines from standard input until `quit`
        /// or the end of the input, printing the window after the start and after each line.
        /// </summary>
        public static void Start(ApplicationInitializationCallback callback)
        {
            Launch(callback);
            ConsoleHost.Run(Console.In, Console.Out);
        }

        /// <summary>
        /// Stand-in: makes this thread the UI thread with a new window, creates the app and launches it,
        /// and runs the work that the launch queued. Start begins here; tests begin here too.
        /// </summary>
        public static void Launch(ApplicationInitializationCallback callback)
        {
            Window.Current = new Window();
            Windows.UI.Xaml.Controls.Primitives.Popup.OpenPopups.Clear();
            SynchronizationContext.SetSynchronizationContext(new DispatcherSynchronizationContext(Window.Current.Dispatcher));
            callback(new ApplicationInitializationCallbackParams());
            Current.OnLaunched(new LaunchActivatedEventArgs());
            Window.Current.Dispatcher.ProcessEvents(CoreProcessEventsOption.ProcessAllIfPresent);
        }

        /// <summary>
        /// Stand-in: the system suspends the app.
        /// </summary>
        public void Suspend() => Suspending?.Invoke(this, new SuspendingEventArgs());

        /// <summary>
        /// Stand-in: the system resumes the app.
        /// </summary>
        public void Resume() => Resuming?.Invoke(this, null);
    }

    public sealed class Window
    {
        private UIElement _content;

        internal Window()
        {
            Dispatcher = new CoreDispatcher();
            CoreWindow = new CoreWindow();
        }

        public static Window Current { get; internal set; }

        public CoreDispatcher Dispatcher { get; }
        public CoreWindow CoreWindow { get; }

        internal SystemNavigationManager SystemNavigation { get; } = new SystemNavigationManager();
        /// <summary>
        /// Bounds start at a fixed 1280 by 800 and change only through Resize, unlike UWP, where
        /// they follow the real window.
        /// </summary>
        public Rect Bounds { get; private set; } = new Rect(0, 0, 1280, 800);
        public bool Visible { get; private set; }

        public UIElement Content
        {
            get { return _content; }
            set
            {
                var old = _content;
                _content = value;
                old?.SetLive(false);
                value?.SetLive(true);
            }
        }

        public event WindowSizeChangedEventHandler SizeChanged;

        /// <summary>
        /// Activate only records that the window is visible; in UWP it also brings the window to
        /// the foreground and gives it focus.
        /// </summary>
        public void Activate() => Visible = true;

        /// <summary>
        /// The user resizes the window: the window, its core window and every element in it hear of it.
        /// </summary>
        internal void Resize(double width, double height)
        {
            Bounds = new Rect(0, 0, width, height);
            var size = new Size(width, height);
            SizeChanged?.Invoke(this, new WindowSizeChangedEventArgs { Size = size });
            CoreWindow.RaiseSizeChanged(size);
            _content?.RaiseSizeChanged();
        }
    }

    public sealed class DependencyProperty
    {
        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            Name = name;
            PropertyType = propertyType;
            OwnerType = ownerType;
            Metadata = metadata;
        }

        internal string Name { get; }
        internal Type PropertyType { get; }
        internal Type OwnerType { get; }
        internal PropertyMetadata Metadata { get; }

        internal object DefaultValue
        {
            get
            {
                if (Metadata != null)
                    return Metadata.DefaultValue;
                return PropertyType.IsValueType ? Activator.CreateInstance(PropertyType) : null;
            }
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata) =>
            new DependencyProperty(name, propertyType, ownerType, typeMetadata);

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata) =>
            new DependencyProperty(name, propertyType, ownerType, defaultMetadata);
    }

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue) : this(defaultValue, null)
        {
        }

        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue;
            PropertyChangedCallback = propertyChangedCallback;
        }

        public object DefaultValue { get; }
        public PropertyChangedCallback PropertyChangedCallback { get; }
    }

    public sealed class DependencyPropertyChangedEventArgs
    {
        internal DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public DependencyProperty Property { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public class DependencyObject
    {
        private readonly Dictionary<DependencyProperty, object> _values = new Dictionary<DependencyProperty, object>();

        public CoreDispatcher Dispatcher => Window.Current?.Dispatcher;

        public object GetValue(DependencyProperty dp) => _values.TryGetValue(dp, out var value) ? value : GetDefaultValue(dp);

        public void SetValue(DependencyProperty dp, object value)
        {
            var old = GetValue(dp);
            _values[dp] = value;
            if (!Equals(old, value))
                OnValueChanged(dp, old, value);
        }

        internal bool HasLocalValue(DependencyProperty dp) => _values.ContainsKey(dp);

        internal virtual object GetDefaultValue(DependencyProperty dp) => dp.DefaultValue;

        internal virtual void OnValueChanged(DependencyProperty dp, object oldValue, object newValue) =>
            dp.Metadata?.PropertyChangedCallback?.Invoke(this, new DependencyPropertyChangedEventArgs(dp, oldValue, newValue));
    }

    public class RoutedEventArgs : EventArgs
    {
        public object OriginalSource { get; internal set; }
    }

    public sealed class SizeChangedEventArgs : RoutedEventArgs
    {
        public Size NewSize { get; internal set; }
        public Size PreviousSize { get; internal set; }
    }

    public sealed class DataContextChangedEventArgs
    {
        public object NewValue { get; internal set; }
        public bool Handled { get; set; }
    }

    public enum Visibility
    {
        Visible,
        Collapsed
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }

    public enum TextWrapping
    {
        NoWrap = 1,
        Wrap = 2,
        WrapWholeWords = 3
    }

    public enum FocusState
    {
        Unfocused,
        Pointer,
        Keyboard,
        Programmatic
    }

    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star
    }

    public struct Thickness
    {
        public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
    }

    public struct GridLength
    {
        public GridLength(double value, GridUnitType type)
        {
            Value = value;
            GridUnitType = type;
        }

        public double Value { get; }
        public GridUnitType GridUnitType { get; }

        public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
    }

    public struct Duration
    {
        public Duration(TimeSpan timeSpan)
        {
            TimeSpan = timeSpan;
        }

        public TimeSpan TimeSpan { get; }
    }

    public struct CornerRadius
    {
        public CornerRadius(double uniformRadius)
        {
            TopLeft = TopRight = BottomRight = BottomLeft = uniformRadius;
        }

        public double TopLeft { get; set; }
        public double TopRight { get; set; }
        public double BottomRight { get; set; }
        public double BottomLeft { get; set; }
    }

    /// <summary>
    /// An element of the tree: its parent and children, whether it is in the window, visibility, and the input it gets.
    /// </summary>
    public class UIElement : DependencyObject
    {
        private bool _live;

        public Visibility Visibility { get; set; }
        public double Opacity { get; set; } = 1;
        public bool IsHitTestVisible { get; set; } = true;
        public Transform RenderTransform { get; set; }
        public Point RenderTransformOrigin { get; set; }
        /// <summary>
        /// Every element reports the whole window's bounds as its desired and render size, whatever
        /// its own Width, Height or content, unlike UWP, which reports the size found by measure
        /// and arrange.
        /// </summary>
        public Size DesiredSize => new Size(Window.Current.Bounds.Width, Window.Current.Bounds.Height);
        public Size RenderSize => DesiredSize;

        internal UIElement VisualParent { get; private set; }
        internal bool IsLive => _live;

        /// <summary>
        /// The element's children in the tree, in order.
        /// </summary>
        internal virtual IEnumerable<UIElement> VisualChildren => Enumerable.Empty<UIElement>();

        /// <summary>
        /// What the printed window shows for the element beside its type and name.
        /// </summary>
        internal virtual string DisplayText => null;

        public event TappedEventHandler Tapped;
        public event PointerEventHandler PointerPressed;
        public event PointerEventHandler PointerReleased;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;

        public static RoutedEvent PointerPressedEvent { get; } = new RoutedEvent();

        /// <summary>
        /// Adds a PointerPressedEvent handler (a PointerEventHandler); presses handled below reach it anyway.
        /// </summary>
        public void AddHandler(RoutedEvent routedEvent, object handler, bool handledEventsToo)
        {
            // Any routed event other than PointerPressedEvent is ignored, and handledEventsToo has
            // no effect, because RaiseTap invokes PointerPressed on every ancestor it reaches
            // without looking at the pointer arguments' Handled.
            if (routedEvent == PointerPressedEvent)
                PointerPressed += (PointerEventHandler)handler;
        }

        public void RemoveHandler(RoutedEvent routedEvent, object handler)
        {
            if (routedEvent == PointerPressedEvent)
                PointerPressed -= (PointerEventHandler)handler;
        }

        public Windows.UI.Xaml.Media.GeneralTransform TransformToVisual(UIElement visual) => new Windows.UI.Xaml.Media.GeneralTransform();

        /// <summary>
        /// UpdateLayout and InvalidateMeasure do nothing here because there is no layout pass,
        /// whereas in UWP they run or schedule measure and arrange.
        /// </summary>
        public void UpdateLayout()
        {
        }

        public void InvalidateMeasure()
        {
        }

        /// <summary>
        /// Makes the element a child of the given parent (or of none), and tells it and its subtree whether they are
        /// now in the window.
        /// </summary>
        internal void AttachTo(UIElement parent)
        {
            if (VisualParent == parent)
                return;
            if (parent != null && VisualParent != null)
                VisualParent.DetachChild(this);
            VisualParent = parent;
            OnParentChanged();
            SetLive(parent != null && parent.IsLive);
        }

        internal virtual void DetachChild(UIElement child)
        {
        }

        internal virtual void OnParentChanged()
        {
        }

        internal void SetLive(bool live)
        {
            if (_live == live)
                return;
            _live = live;
            OnLiveChanged(live);
            foreach (var child in VisualChildren.ToList())
                child.SetLive(live);
        }

        internal virtual void OnLiveChanged(bool live)
        {
        }

        internal virtual void RaiseSizeChanged()
        {
            foreach (var child in VisualChildren.ToList())
                child.RaiseSizeChanged();
        }

        /// <summary>
        /// The user taps the element; the tap bubbles to its ancestors until one handles it.
        /// </summary>
        internal void RaiseTap()
        {
            var pointer = new PointerRoutedEventArgs { OriginalSource = this };
            var tapped = new TappedRoutedEventArgs { OriginalSource = this };
            UIElement child = null;
            // Unlike UWP, where the press, the release and the tap each bubble through the whole
            // chain in turn, this loop raises all three on one element before moving up to its
            // parent. Only the tap's Handled flag stops the loop: a handled PointerPressed still
            // reaches every ancestor.
            for (var element = this; element != null; child = element, element = element.VisualParent)
            {
                element.PointerPressed?.Invoke(element, pointer);
                element.PointerReleased?.Invoke(element, pointer);
                element.Tapped?.Invoke(element, tapped);
                if (!tapped.Handled)
                    element.OnTapped(tapped, child);
                if (tapped.Handled)
                    break;
            }
        }

        /// <summary>
        /// The element's own response to a tap on it or, through child, on one of its descendants.
        /// </summary>
        internal virtual void OnTapped(TappedRoutedEventArgs e, UIElement child)
        {
        }

        /// <summary>
        /// A key goes to the element and bubbles to its ancestors until one handles it.
        /// </summary>
        internal void RaiseKey(Windows.System.VirtualKey key)
        {
            var args = new KeyRoutedEventArgs { Key = key, OriginalSource = this };
            for (var element = this; element != null && !args.Handled; element = element.VisualParent)
                element.KeyDown?.Invoke(element, args);
            var up = new KeyRoutedEventArgs { Key = key, OriginalSource = this };
            for (var element = this; element != null && !up.Handled; element = element.VisualParent)
                element.KeyUp?.Invoke(element, up);
        }

        internal void RaiseFocus(bool got)
        {
            var args = new RoutedEventArgs { OriginalSource = this };
            (got ? GotFocus : LostFocus)?.Invoke(this, args);
        }
    }

    /// <summary>
    /// An element with a name, a data context inherited from its parent, bindings, resources, and the Loaded and
    /// Unloaded events raised on the UI thread after it enters or leaves the window.
    /// </summary>
    public class FrameworkElement : UIElement
    {
        public static readonly DependencyProperty DataContextProperty =
            DependencyProperty.Register("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));

        private readonly List<BindingExpression> _bindings = new List<BindingExpression>();
        private object _effectiveDataContext;
        private ResourceDictionary _resources;

        public string Name { get; set; }
        public object Tag { get; set; }
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;
        public double MaxWidth { get; set; } = double.PositiveInfinity;
        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; } = HorizontalAlignment.Stretch;
        public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;
        public Style Style { get; set; }
        public FlowDirection FlowDirection { get; set; }
        public bool IsLoaded { get; private set; }
        /// <summary>
        /// Parent gives the visual parent here, whereas UWP's FrameworkElement.Parent gives the
        /// logical parent, which can differ for templated content.
        /// </summary>
        public DependencyObject Parent => VisualParent;

        /// <summary>
        /// With no layout, an element without an explicit Width or Height takes the window's size,
        /// or 0 when there is no window. For example, Width NaN in a 1280 by 800 window gives
        /// ActualWidth 1280, while Width 200 gives 200 even if the element is stretched.
        /// </summary>
        public double ActualWidth => double.IsNaN(Width) ? Window.Current?.Bounds.Width ?? 0 : Width;
        public double ActualHeight => double.IsNaN(Height) ? Window.Current?.Bounds.Height ?? 0 : Height;

        public ResourceDictionary Resources
        {
            get { return _resources ?? (_resources = new ResourceDictionary()); }
            set { _resources = value; }
        }

        public object DataContext
        {
            get { return _effectiveDataContext; }
            set { SetValue(DataContextProperty, value); }
        }

        /// <summary>
        /// The names of the XAML file that this element is the root of.
        /// </summary>
        internal Dictionary<string, object> NameScope { get; set; }

        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;
        public event SizeChangedEventHandler SizeChanged;
        public event EventHandler<object> LayoutUpdated;
        public event TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> DataContextChanged;

        /// <summary>
        /// Besides the XAML name scope, this stub also matches the element's own Name and then
        /// searches its descendants depth first, so it can return elements that UWP's name-scope
        /// lookup would not find.
        /// </summary>
        public object FindName(string name)
        {
            if (NameScope != null && NameScope.TryGetValue(name, out var found))
                return found;
            if (Name == name)
                return this;
            foreach (var child in VisualChildren.OfType<FrameworkElement>())
            {
                var result = child.FindName(name);
                if (result != null)
                    return result;
            }
            return null;
        }

        public void SetBinding(DependencyProperty dp, BindingBase binding)
        {
            var property = GetType().GetProperty(dp.Name);
            AddBinding(new BindingExpression(this, (Binding)binding, value =>
            {
                if (property != null)
                    property.SetValue(this, XamlLoader.Convert(value, property.PropertyType));
                else
                    SetValue(dp, value);
            }));
        }

        internal void AddBinding(BindingExpression binding)
        {
            _bindings.Add(binding);
            binding.Update();
        }

        internal override void OnValueChanged(DependencyProperty dp, object oldValue, object newValue)
        {
            base.OnValueChanged(dp, oldValue, newValue);
            if (dp == DataContextProperty)
                UpdateDataContext();
        }

        internal override void OnParentChanged() => UpdateDataContext();

        /// <summary>
        /// Recomputes the data context from the local value or the parent's, and passes a change on to the bindings
        /// and the children.
        /// </summary>
        internal void UpdateDataContext()
        {
            var value = HasLocalValue(DataContextProperty)
                ? GetValue(DataContextProperty)
                : (VisualParent as FrameworkElement ?? InheritanceParent)?.DataContext;
            if (ReferenceEquals(value, _effectiveDataContext))
                return;
            _effectiveDataContext = value;
            DataContextChanged?.Invoke(this, new DataContextChangedEventArgs { NewValue = value });
            foreach (var binding in _bindings.Where(b => !b.HasSource))
                binding.Update();
            foreach (var child in VisualChildren.OfType<FrameworkElement>().ToList())
                child.UpdateDataContext();
        }

        /// <summary>
        /// Where an element outside the tree (a flyout's content) takes its data context from.
        /// </summary>
        internal virtual FrameworkElement InheritanceParent => null;

        internal override void OnLiveChanged(bool live)
        {
            var dispatcher = Window.Current.Dispatcher;
            dispatcher.Enqueue(() =>
            {
                if (IsLive != live || IsLoaded == live)
                    return;
                IsLoaded = live;
                var args = new RoutedEventArgs { OriginalSource = this };
                (live ? Loaded : Unloaded)?.Invoke(this, args);
                if (live)
                {
                    SizeChanged?.Invoke(this, new SizeChangedEventArgs { NewSize = new Size(ActualWidth, ActualHeight), OriginalSource = this });
                    LayoutUpdated?.Invoke(this, null);
                }
            });
        }

        internal override void RaiseSizeChanged()
        {
            if (IsLoaded)
            {
                SizeChanged?.Invoke(this, new SizeChangedEventArgs { NewSize = new Size(ActualWidth, ActualHeight), OriginalSource = this });
                LayoutUpdated?.Invoke(this, null);
            }
            base.RaiseSizeChanged();
        }

        /// <summary>
        /// Looks a resource up in this element's resources, its ancestors' and then the application's.
        /// </summary>
        internal object FindResource(object key)
        {
            for (var element = this; element != null; element = element.VisualParent as FrameworkElement)
            {
                if (element._resources != null && element._resources.TryGetValue(key, out var value))
                    return value;
            }
            return Application.Current?.Resources.TryGetValue(key, out var appValue) == true ? appValue : null;
        }
    }

    public class ResourceDictionary : Dictionary<object, object>
    {
        public IList<ResourceDictionary> MergedDictionaries { get; } = new List<ResourceDictionary>();

        public new object this[object key]
        {
            get { return TryGetValue(key, out var value) ? value : null; }
            set { base[key] = value; }
        }

        public new bool TryGetValue(object key, out object value)
        {
            if (base.TryGetValue(key, out value))
                return true;
            // Merged dictionaries are searched in the order they were added, so on a duplicate key
            // the first one added wins; UWP searches the last added merged dictionary first.
            foreach (var merged in MergedDictionaries)
            {
                if (merged.TryGetValue(key, out value))
                    return true;
            }
            return false;
        }

        public new bool ContainsKey(object key) => TryGetValue(key, out _);
    }

    public sealed class Setter
    {
        public DependencyProperty Property { get; set; }
        public object Value { get; set; }

        /// <summary>
        /// In a visual state: the named element's property the value goes to ("Name.Property").
        /// </summary>
        public TargetPropertyPath Target { get; set; }
    }

    [ContentProperty(Name = "Setters")]
    public class Style
    {
        public Style()
        {
        }

        public Style(Type targetType)
        {
            TargetType = targetType;
        }

        public Type TargetType { get; set; }
        public IList<Setter> Setters { get; } = new List<Setter>();
    }

    /// <summary>
    /// A template keeps its XAML and builds a new tree from it each time its content is loaded.
    /// </summary>
    public class FrameworkTemplate : DependencyObject
    {
        internal Func<object> Factory { get; set; }
    }

    public class DataTemplate : FrameworkTemplate
    {
        public DependencyObject LoadContent() => Factory?.Invoke() as DependencyObject;
    }

    public sealed class DispatcherTimer
    {
        public TimeSpan Interval { get; set; }
        public bool IsEnabled { get; private set; }
        internal DateTime DueTime { get; private set; }

        public event EventHandler<object> Tick;

        public void Start()
        {
            IsEnabled = true;
            DueTime = DateTime.UtcNow + Interval;
            Window.Current.Dispatcher.AddTimer(this);
        }

        public void Stop()
        {
            IsEnabled = false;
            Window.Current?.Dispatcher.RemoveTimer(this);
        }

        internal void Fire()
        {
            DueTime = DateTime.UtcNow + Interval;
            Tick?.Invoke(this, null);
        }
    }

    [ContentProperty(Name = "States")]
    public sealed class VisualStateGroup : DependencyObject
    {
        public string Name { get; set; }
        public IList<VisualState> States { get; } = new List<VisualState>();
        public VisualState CurrentState { get; internal set; }

        public event EventHandler<VisualStateChangedEventArgs> CurrentStateChanged;

        private readonly List<KeyValuePair<TargetPropertyPath, object>> _replaced = new List<KeyValuePair<TargetPropertyPath, object>>();

        internal void GoTo(VisualState state, Control control)
        {
            var old = CurrentState;
            CurrentState = state;
            // The values the old state's setters replaced come back, then the new state's setters apply.
            foreach (var replaced in _replaced)
                replaced.Key.SetValue(control, replaced.Value);
            _replaced.Clear();
            foreach (var setter in state.Setters.Where(setter => setter.Target != null))
                _replaced.Add(new KeyValuePair<TargetPropertyPath, object>(setter.Target, setter.Target.SetValue(control, setter.Value)));
            state.Storyboard?.Begin();
            CurrentStateChanged?.Invoke(this, new VisualStateChangedEventArgs { OldState = old, NewState = state, Control = control });
        }
    }

    public sealed class VisualStateChangedEventArgs : RoutedEventArgs
    {
        public VisualState OldState { get; internal set; }
        public VisualState NewState { get; internal set; }
        public Control Control { get; internal set; }
    }

    [ContentProperty(Name = "Storyboard")]
    public sealed class VisualState : DependencyObject
    {
        public string Name { get; set; }
        public Windows.UI.Xaml.Media.Animation.Storyboard Storyboard { get; set; }
        public IList<Setter> Setters { get; } = new List<Setter>();
    }

    /// <summary>
    /// Records the current state of each group.
    /// </summary>
    public class VisualStateManager : DependencyObject
    {
        public static readonly DependencyProperty VisualStateGroupsProperty =
            DependencyProperty.RegisterAttached("VisualStateGroups", typeof(IList<VisualStateGroup>), typeof(VisualStateManager), new PropertyMetadata(null));

        public static IList<VisualStateGroup> GetVisualStateGroups(FrameworkElement obj)
        {
            var groups = (IList<VisualStateGroup>)obj.GetValue(VisualStateGroupsProperty);
            if (groups == null)
            {
                groups = new List<VisualStateGroup>();
                obj.SetValue(VisualStateGroupsProperty, groups);
            }
            return groups;
        }
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the repeater that lays its items out in columns.
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// Shows each item (of ItemsSource, or of Items when there is no source) in a RepeaterItemPresenter, row by row in
    /// ColumnsCount columns: an element item as it is, any other through the template that ItemTemplateSelector or
    /// ItemTemplate gives, with the item as its data context, or as text.
    /// </summary>
    public class Repeater : UserControl
    {
        public static readonly DependencyProperty ColumnsCountProperty = Dp.Register<Repeater>(nameof(ColumnsCount), typeof(int), 1, OnChanged);
        public static readonly DependencyProperty ItemsSourceProperty = Dp.Register<Repeater>(nameof(ItemsSource), typeof(IEnumerable), null, OnItemsSourceChanged);
        public static readonly DependencyProperty ItemBackgroundProperty = Dp.Register<Repeater>(nameof(ItemBackground), typeof(Brush), null, OnChanged);
        public static readonly DependencyProperty ItemTemplateSelectorProperty = Dp.Register<Repeater>(nameof(ItemTemplateSelector), typeof(DataTemplateSelector), null, OnChanged);
        public static readonly DependencyProperty ItemPresenterStyleProperty = Dp.Register<Repeater>(nameof(ItemPresenterStyle), typeof(Style), null, OnChanged);
        public static readonly DependencyProperty ItemTemplateProperty = Dp.Register<Repeater>(nameof(ItemTemplate), typeof(DataTemplate), null, OnChanged);

        private readonly Grid _grid = new Grid { Name = "ItemsGrid" };

        public Repeater()
        {
            Items.CollectionChanged += OnCollectionChanged;
            Content = _grid;
            IsTemplateApplied = true;
        }

        public int ColumnsCount { get => (int)GetValue(ColumnsCountProperty); set => SetValue(ColumnsCountProperty, value); }
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public Brush ItemBackground { get => (Brush)GetValue(ItemBackgroundProperty); set => SetValue(ItemBackgroundProperty, value); }
        public DataTemplateSelector ItemTemplateSelector { get => (DataTemplateSelector)GetValue(ItemTemplateSelectorProperty); set => SetValue(ItemTemplateSelectorProperty, value); }
        public Style ItemPresenterStyle { get => (Style)GetValue(ItemPresenterStyleProperty); set => SetValue(ItemPresenterStyleProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

        public ItemsCollection Items { get; } = new ItemsCollection();

        /// <summary>
        /// True once the repeater's elements are built.
        /// </summary>
        public bool IsTemplateApplied { get; private set; }

        private static void OnChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((Repeater)d).Regenerate();

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var repeater = (Repeater)d;
            if (e.OldValue is INotifyCollectionChanged oldSource)
                oldSource.CollectionChanged -= repeater.OnCollectionChanged;
            if (e.NewValue is INotifyCollectionChanged newSource)
                newSource.CollectionChanged += repeater.OnCollectionChanged;
            repeater.Regenerate();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Regenerate();

        private void Regenerate()
        {
            _grid.Children.Clear();
            var columns = System.Math.Max(1, ColumnsCount);
            var index = 0;
            foreach (var item in (ItemsSource ?? Items).Cast<object>())
            {
                var presenter = new RepeaterItemPresenter { Element = CreateElement(item), Style = ItemPresenterStyle, Background = ItemBackground };
                Grid.SetRow(presenter, index / columns);
                Grid.SetColumn(presenter, index % columns);
                _grid.Children.Add(presenter);
                index++;
            }
        }

        private UIElement CreateElement(object item)
        {
            if (item is UIElement element)
                return element;
            var template = ItemTemplateSelector?.SelectTemplate(item, this) ?? ItemTemplate;
            var templated = template?.LoadContent() as FrameworkElement ?? new TextBlock { Text = item?.ToString() ?? "" };
            templated.DataContext = item;
            return templated;
        }
    }

    /// <summary>
    /// Holds one element of a Repeater.
    /// </summary>
    public class RepeaterItemPresenter : UserControl
    {
        public static readonly DependencyProperty ElementProperty = Dp.Register<RepeaterItemPresenter>(nameof(Element), typeof(UIElement), null,
            (d, e) => ((RepeaterItemPresenter)d).Content = (UIElement)e.NewValue);

        public UIElement Element { get => (UIElement)GetValue(ElementProperty); set => SetValue(ElementProperty, value); }
    }
}

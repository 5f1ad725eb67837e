// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): what the club's list controls share.
using System;
using System.ComponentModel;
using System.Linq;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    /// <summary>
    /// The header the club's pages put above the controls.
    /// </summary>
    public interface IHeaderControl
    {
    }

    /// <summary>
    /// The base of the club's controls, whose element tree is built in code.
    /// </summary>
    public abstract class CustomControlPrimitive : UserControl
    {
        /// <summary>
        /// True once the control's element tree is there.
        /// </summary>
        public bool IsTemplateApplied => Content != null;
    }

    /// <summary>
    /// Shows the items of a view model as tappable buttons: the view model is the DataContext, or the DataContext's
    /// property of the view model's type; the list is rebuilt whenever the view model reports a change.
    /// </summary>
    public abstract class StarClubItemsControl : CustomControlPrimitive
    {
        private readonly StackPanel _items = new StackPanel();
        private INotifyPropertyChanged _viewModel;
        private Grid _root;

        protected StarClubItemsControl()
        {
            AnimationRoot = new Grid();
            DataContextChanged += (sender, e) => Attach(e.NewValue);
        }

        /// <summary>
        /// The control's root element, which holds the items.
        /// </summary>
        public Grid AnimationRoot
        {
            get => _root;
            set
            {
                _root?.Children.Remove(_items);
                _root = value;
                _root.Children.Add(_items);
                Content = _root;
            }
        }

        public IHeaderControl HeaderMenu { get; set; }

        /// <summary>
        /// The page's scroll viewer around the control.
        /// </summary>
        public ScrollViewer ScrollViewer { get; set; }

        public ItemsPanelTemplate ItemsPanel { get; set; }

        protected abstract Type ViewModelType { get; }

        /// <summary>
        /// Adds the view model's items.
        /// </summary>
        protected abstract void Fill(object viewModel);

        protected void AddItem(Control item) => _items.Children.Add(item);

        /// <summary>
        /// Adds a button showing the lines (empty ones left out) that runs the action when tapped.
        /// </summary>
        protected Button AddButton(string name, Action tapped, params string[] lines)
        {
            var text = new StackPanel();
            foreach (var line in lines.Where(line => !string.IsNullOrEmpty(line)))
                text.Children.Add(new TextBlock { Text = line });
            var button = new Button { Name = name, Content = text };
            button.Click += (sender, e) => tapped();
            AddItem(button);
            return button;
        }

        private void Attach(object dataContext)
        {
            var viewModel = ViewModelType.IsInstanceOfType(dataContext)
                ? dataContext
                : dataContext?.GetType().GetProperties().FirstOrDefault(p => p.PropertyType == ViewModelType)?.GetValue(dataContext);
            if (_viewModel != null)
                _viewModel.PropertyChanged -= OnViewModelChanged;
            _viewModel = viewModel as INotifyPropertyChanged;
            if (_viewModel != null)
                _viewModel.PropertyChanged += OnViewModelChanged;
            Refresh();
        }

        private void OnViewModelChanged(object sender, PropertyChangedEventArgs e) => Refresh();

        private void Refresh()
        {
            _items.Children.Clear();
            if (_viewModel != null)
                Fill(_viewModel);
        }
    }
}

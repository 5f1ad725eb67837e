// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): moves a page's visual states with the window's size.
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Xaml.Toolkit
{
    /// <summary>
    /// Keeps each registered visual state group in the state named by the first added layout (for that group) whose
    /// requirements hold for the window's size: on Register, when the page's size changes, and, while
    /// ListenWindowSizeChangeEvent is true, when the window is resized.
    /// </summary>
    public class LayoutManager
    {
        private readonly List<ILayout> _layouts = new List<ILayout>();
        private List<VisualStateGroup> _groups = new List<VisualStateGroup>();
        private FrameworkElement _page;
        private bool _listening;

        /// <summary>
        /// Whether window resizes update the states.
        /// </summary>
        public bool ListenWindowSizeChangeEvent
        {
            get { return _listening; }
            set
            {
                if (_listening == value)
                    return;
                _listening = value;
                if (value)
                    Window.Current.SizeChanged += OnWindowSizeChanged;
                else
                    Window.Current.SizeChanged -= OnWindowSizeChanged;
            }
        }

        public void AddLayout(ILayout layout)
        {
            _layouts.Add(layout);
            Update();
        }

        /// <summary>
        /// Makes the page's groups follow the layouts, and sets their states for the current size.
        /// </summary>
        public void Register(FrameworkElement page, List<VisualStateGroup> groups)
        {
            Unregister();
            _page = page;
            _groups = groups ?? new List<VisualStateGroup>();
            _page.SizeChanged += OnPageSizeChanged;
            Update();
        }

        /// <summary>
        /// Stops following the page and the window.
        /// </summary>
        public void Unregister()
        {
            ListenWindowSizeChangeEvent = false;
            if (_page != null)
                _page.SizeChanged -= OnPageSizeChanged;
            _page = null;
            _groups = new List<VisualStateGroup>();
        }

        private void OnWindowSizeChanged(object sender, WindowSizeChangedEventArgs e) => Update();

        private void OnPageSizeChanged(object sender, SizeChangedEventArgs e) => Update();

        private void Update()
        {
            var bounds = Window.Current.Bounds;
            var size = new Size(bounds.Width, bounds.Height);
            foreach (var group in _groups)
            {
                var layout = _layouts.FirstOrDefault(l => (string.IsNullOrEmpty(l.GroupName) || l.GroupName == group.Name)
                                                          && group.States.Any(s => s.Name == l.Name)
                                                          && l.PassedRequirements(size));
                if (layout != null && group.CurrentState?.Name != layout.Name)
                    group.GoTo(group.States.First(s => s.Name == layout.Name), _page as Control);
            }
        }
    }
}

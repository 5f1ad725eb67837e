using Torrarex.Win10.Core.GameOptions;
using Torrarex.Solitaire.ViewModel.GamePage.Options;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// Collapses the enclosing GameMenuPanel whenever the options view model raises Updated, so the
    /// menu closes after saving.
    /// </summary>
    public class PostSaveMenuCloser<TGameOptionViewModel, TGameOptions>
        where TGameOptionViewModel : GameOptionsViewModel<TGameOptions>
        where TGameOptions : IGameOptions, new()
    {
        private UserControl _control;

        /// <summary>
        /// DataContext of containing user control is not created when activated by backbutton
        /// instead an active Dataconext can be taken from the top usercontrol
        /// </summary>
        public TGameOptionViewModel _model;
        /// <summary>
        /// Cached after the first non-null lookup; later DataContext changes reach it only through
        /// OnDataContextChanged.
        /// </summary>
        public TGameOptionViewModel Model => _model ?? (_model = _control.DataContext as TGameOptionViewModel);

        /// <summary>
        /// The menu might not be created when the user control is created so lets lazily resolve the 
        /// menu panel when the control is loaded.
        /// </summary>
        private GameMenuPanel _menu;
        /// <summary>
        /// Resolved on first use, because the control may not be in the menu's tree yet at
        /// construction.
        /// </summary>
        public GameMenuPanel Menu => _menu ?? (_menu = GetMenuPanel(_control.Parent));

        public PostSaveMenuCloser(UserControl control)
        {
            _control = control;

            _control.Unloaded += OnUnloaded;

            _control.DataContextChanged += OnDataContextChanged;
        }

        private void OnUnloaded(object sender, RoutedEventArgs routedEventArgs)
        {
            if (Model != null) Model.Updated -= ModelUpdated;
        }

        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            // Detach from the old model before replacing it, so one model never holds two
            // handlers.
            if (Model != null)
                Model.Updated -= ModelUpdated;

            // A null new DataContext keeps the old model cached but unsubscribed.
            if (args.NewValue != null)
            {
                _model = args.NewValue as TGameOptionViewModel;
                if (Model != null)
                    Model.Updated += ModelUpdated;
            }
        }

        private void ModelUpdated(object sender, System.EventArgs e)
        {
            if (Menu != null)
                Menu.Collapse();
        }

        private GameMenuPanel GetMenuPanel(DependencyObject parent)
        {
            // cast to menu and if panel found return else try one level up
            var menu = parent as GameMenuPanel;
            if (menu != null)
                return menu;            

            // return null if the Parent not a FRameWorkElement
            var element = parent as FrameworkElement;
            // Walks up the logical Parent chain; stops with null at the first element that is not
            // a FrameworkElement.
            return element?.Parent != null ? GetMenuPanel(element.Parent) : null;
        } 
    }
}

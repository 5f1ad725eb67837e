/*
 * Code-behind for the About flyout. On load it asks its AboutOptionsViewModel to build the item
 * list if that list is empty. Both click handlers run the chosen OptionsFlyoutItem's Command with
 * a null parameter.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Solitaire.ViewModel;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Xaml.Toolkit.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
    /// <summary>
    /// About flyout menu
    /// </summary>
    public sealed partial class AboutOptionsFlyout
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AboutOptionsFlyout()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Fills the links once, the first time the flyout loads.
        /// </summary>
        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
            var viewModel = DataContext as AboutOptionsViewModel;
            // If the view model or its Items is null, the chain compares null with 0 and is false,
            // so Setup runs only for an existing empty list and later loads skip it.
            if (viewModel?.Items?.Count == 0)
            {
                viewModel.Setup();
            }
        }

        private void OnClickByItem(object sender, ItemClickEventArgs e)
        {
            // A direct cast, so a clicked item of another type throws InvalidCastException; a null
            // item is skipped by the next line.
            var clickedItem = (OptionsFlyoutItem)e.ClickedItem;
            clickedItem?.Command?.Execute(null);
        }

        /// <summary>
        /// Handler of click event on a menu item
        /// </summary>
        private void MenuImageFlyoutItemClick(object sender, RoutedEventArgs e)
        {
            // The item is taken from the sender's DataContext, so this handler works for any
            // element templated over an OptionsFlyoutItem.
            var item = sender as FrameworkElement;
            if (item != null)
            {
                var optionsFlyoutItem = item.DataContext as OptionsFlyoutItem;
                if (optionsFlyoutItem?.Command != null)
                {
                    optionsFlyoutItem.Command.Execute(null);
                }
            }
        }
    }
}

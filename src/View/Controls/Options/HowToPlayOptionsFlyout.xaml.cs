/*
 * Code-behind for the how-to-play flyout. On load it fills the bound view model's item list. It
 * runs an item's command with a null parameter when the item is clicked, either in the list or
 * through a button inside the item's template.
 */
using Torrarex.Solitaire.ViewModel;
using Torrarex.Win10.Xaml.Toolkit.Commands;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls.Options
{
	public sealed partial class HowToPlayOptionsFlyout : UserControl
    {
        public HowToPlayOptionsFlyout()
        {
            this.InitializeComponent();
        }

        private void OnControlLoaded(object sender, RoutedEventArgs e)
        {
	        HowToPlayOptionsViewModel viewModel = this.DataContext as HowToPlayOptionsViewModel;
            // Setup runs only when Items exists and is empty. A missing view model or null Items
            // skips it, and a later load does not add the entries again.
            if (viewModel?.Items?.Count == 0) viewModel.Setup();
        }

		private void OnClickByItem(object sender, ItemClickEventArgs e)
		{
			System.Windows.Input.ICommand command = ((OptionsFlyoutItem)e.ClickedItem)?.Command;
			command?.Execute(null);
		}

		private void MenuImageFlyoutItemClick(object sender, RoutedEventArgs e)
		{
			FrameworkElement fwe = sender as FrameworkElement;
			// A button inside an item template inherits that item as its DataContext.
			OptionsFlyoutItem item = fwe?.DataContext as OptionsFlyoutItem;
			if (item != null)
			{
				System.Windows.Input.ICommand command = item.Command;
				command?.Execute(null);
			}
		}
	}
}

/*
 * Code-behind for a statistics page that takes its view model from the DataContext set in XAML. On
 * every size change it moves content below the header and picks a column count of 3, 2 or 1 by
 * grid width. Combo box selections pass the control's Tag and selected text to the view model.
 * Menu buttons either run the back command or toggle the menu panel.
 */
using Torrarex.Solitaire.ViewModel.StatisticPage;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Solitaire.View
{
    public sealed partial class StatisticsPage
    {
        private StatisticPageViewModel _viewModel;

        public StatisticsPage()
        {
            InitializeComponent();
            // InitializeComponent must run first so the XAML DataContext exists; the cast throws
            // if it is another type.
            _viewModel = (StatisticPageViewModel)DataContext;
            SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateContent();
        }

        private void UpdateContent()
        {
            var headerHeight = HeaderControl.ActualHeight;
            var headerWidth = HeaderControl.ActualWidth;

            // Top margin equal to header height keeps content from starting under the header.
            MainContentScrollViewer.Margin = new Thickness(0, headerHeight, 0, 0);
            GameMenuPanel.Margin = new Thickness(0, headerHeight, 0, 0);

            var actualWidth = MainGrid.ActualWidth;

            // Example: width 1000 takes the middle branch (2 columns), while 800 gives 1 column
            // and a fixed 744 max width.
            if (actualWidth >= 1333)
            {
                // This only raises the count, so a value above 3 is kept.
                if (_viewModel.MaximumColumns < 3)
                {
                    _viewModel.MaximumColumns = 3;
                }

                MainViewBox.MaxWidth = headerWidth;
            }
            else if (actualWidth >= 949 && actualWidth < 1333)
            {
                if (_viewModel.MaximumColumns != 2)
                {
                    _viewModel.MaximumColumns = 2;
                }

                MainViewBox.MaxWidth = headerWidth;
            }
            else
            {
                if (_viewModel.MaximumColumns > 1)
                {
                    _viewModel.MaximumColumns = 1;
                }

                if (MainViewBox.MaxWidth != 744)
                {
                    MainViewBox.MaxWidth = 744;
                }
            }
        }

        public void OnComboBoxSelectionChanged(object sender, RoutedEventArgs e)
        {
            var comboBox = (ComboBox)sender;

            var itemText = (string)comboBox.SelectedItem;
            var tag = (string)comboBox.Tag;

            // The Tag names the section to change; nothing happens without a view model.
            _viewModel?.ChangeContentInSection(tag, itemText);
        }

        private void OnMenuButtonClick(object sender, MenuButtonClickEventArgs e)
        {
            // Other action types fall through and do nothing.
            switch (e.ActionType)
            {
                case MenuActionType.GoBack:
                    _viewModel.BackClickCommand.Execute(null);
                    break;

                case MenuActionType.ToggleMenu:
                    GameMenuPanel.Toggle();
                    break;
            }
        }
    }
}

/*
 * Code-behind for the FreeCell options panel, where a numbered deal is entered. Each text change
 * validates the seed, colouring the field and enabling Play. Focus changes switch the view model's
 * game keyboard handling and show a warning flyout once per load. Play passes the parsed number to
 * the view model. The view model is read from DataContext on Loaded, and the focus handlers use it
 * without a null check, so they need that event to have run.
 */
using Torrarex.Solitaire.Localization;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Torrarex.Win10.Xaml.Toolkit.FlyoutService;
using Torrarex.Solitaire.ViewModel.GamePage.Options;

namespace Torrarex.Solitaire.View.Controls.Options
{
    public sealed partial class FreeCellOptions : UserControl
    {
        /// <summary>
        /// Counts the warning flyout's progress. 0 means it has not shown, 1 means it has opened,
        /// and 2 means focus was handed back to the field. It is reset to 0 on every Loaded.
        /// </summary>
        private int showTimeCounter;
        private FreeCellOptionsViewModel _viewModel;

        public FreeCellOptions()
        {
            // Closes the menu once the numbered game is dealt; created first to see the markup's data context.
            new PostSaveMenuCloser<FreeCellOptionsViewModel, Torrarex.Solitaire.GamePlayApi.GameOptions.FreeCellGameOptions>(this);
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            this.showTimeCounter = 0;
        	_viewModel = DataContext as FreeCellOptionsViewModel;
        }

        /// <summary>
        /// The pattern accepts 1 to 9999999 with no leading zero. "0", "0123", an empty field and
        /// eight digits all turn the text red and disable Play.
        /// </summary>
        private void FreecellSeedFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            // Maximum for 7 digits
			if (IsTextValid(this.FreecellSeedField.Text, new Regex(@"^[1-9][0-9]{0,6}$")))
			{
				this.FreecellSeedField.Foreground = new SolidColorBrush(Windows.UI.Colors.Black);
                this.BtnPlay.IsEnabled = true;
			}
			else
			{
				this.FreecellSeedField.Foreground = new SolidColorBrush(Windows.UI.Colors.Red);
                this.BtnPlay.IsEnabled = false;
			}
        }

		private bool IsTextValid(string str, Regex regEx)
		{
			return regEx.IsMatch(str);
		}

        private void FreecellSeedFieldGotFocus(object sender, RoutedEventArgs e)
        {
            // The flyout only appears on the first focus after load, and only when the field
            // reports a real focus state.
            if (this.showTimeCounter == 0 && this.FreecellSeedField.FocusState != FocusState.Unfocused)
            {
                this.WarningMessage.Text = LocalizationManager.Instance.GetLocalizedString("FreeCellSeedWarning");
                FlyoutService.ShowFlyout(this.FreecellSeedField);
                showTimeCounter++;
            }
			// Game keyboard input is disabled while the field is focused and re-enabled when focus
			// leaves it.
			this._viewModel.GamePlayKeyboardEnabled = false;
        }

        private void FreecellSeedFieldLostFocus(object sender, RoutedEventArgs e)
        {
            // Only the first focus loss after the warning opened returns focus to the field, 10 ms
            // later.
            if (this.showTimeCounter == 1)
            {
                SetDelayedFocus();
                showTimeCounter++;
            }
			this._viewModel.GamePlayKeyboardEnabled = true;
        }

        private void OnPlayClick(object sender, RoutedEventArgs e)
        {
            // Play is enabled only when the text matches the seed pattern. At most 9999999, the
            // value fits an int.
            _viewModel?.PlaySeed(int.Parse(FreecellSeedField.Text));
        }

        private async void SetDelayedFocus()
        {
            await Task.Delay(10);
            this.FreecellSeedField.Focus(FocusState.Programmatic);
        }
    }
}

/*
 * Hosts the daily challenge lobby page. The constructor gives the lobby control its colour
 * palette. Navigating to the page points the challenge manager at the main and game page types,
 * then initializes the view model and the lobby control. It starts the first-use experience unless
 * it was skipped, and any exception in this sequence sends the user to the main page. Loading and
 * unloading register and unregister the header layouts. Navigating away skips the first-use and
 * win flows, disposes the view model and detaches the header menu handler.
 */
using System;
using System.Linq;
using Torrarex.Solitaire.ViewModel.DailyChallengePage;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Extensions;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.DailyChallenges;
using Torrarex.Win10.DailyChallenges.DCWinFlow.Helpers;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace Torrarex.Solitaire.View
{
	public sealed partial class DailyChallengePage : PageBase
	{
		private DailyChallengePageViewModel _viewModel;
		/// <summary>
		/// Set when navigating away, so a later navigation to this same instance does not restart
		/// the first-use experience.
		/// </summary>
		private bool _skipped;
		private readonly LayoutManager _layoutManager = new LayoutManager();

		// 構造函数
		public DailyChallengePage()
		{
			InitializeComponent();

			// Every calendar, progress and day-state brush the lobby control paints with, each
			// commented with its hex value.
			var dcColors = new DcColors
			{
				ProgressBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 35, 84, 143)), // #23548F
				EmptyCalendarCellBrush = new SolidColorBrush(Color.FromArgb(255, 16, 57, 109)), // #10396D
				DayPartiallyCompletedBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 3, 127, 253)), // #037FFD
				DayCompletedBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 28, 195, 1)), // #1CC301
				DayNotStartedBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 255, 73, 5)), // #ff4905
				DayNotAvailableBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 14, 67, 133)), // #0E4385 
				DayNotAvailableForegroundBrush = new SolidColorBrush(Color.FromArgb(255, 34, 55, 102)), // #223766
				DayCorruptBackgroundBrush = new SolidColorBrush(Color.FromArgb(255, 109, 109, 109)), // #6D6D6D
				DayCorruptForegroundBrush = new SolidColorBrush(Color.FromArgb(255, 34, 55, 102)), // #223766
				DayOfWeekForegroundBrush = new SolidColorBrush(Color.FromArgb(255, 132, 187, 254)), // #84BBFE
                CalendarForegroundBrush =  new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)), // #ffffff
                ProgressBorderBrush = new SolidColorBrush(Color.FromArgb(255, 51, 99, 157)), // #33639D
				ProgressTextForegroundBrush = new SolidColorBrush(Color.FromArgb(255, 118, 159, 213)) // #769FD5
			};

			DcLobbyControl.DcColors = dcColors;
		}

		protected override async void OnNavigatedTo(NavigationEventArgs e)
		{
			// DataContext must already be a DailyChallengePageViewModel; the direct cast throws
			// otherwise.
			_viewModel = (DailyChallengePageViewModel)DataContext;
		    // The manager uses these page types when it navigates back to the main page or into a
		    // challenge game.
		    _viewModel.DailyChallengeContext.DailyChallengeManager.SetupDataSource.MainPage = typeof(MainPage);
		    _viewModel.DailyChallengeContext.DailyChallengeManager.SetupDataSource.GamePage = typeof(DailyChallengeGamePage);
			var navigationManager = _viewModel.NavigationManager;
			try
			{
				// True only for a fresh navigation; back, forward and refresh navigations pass
				// false.
				var isFirstTime = e.NavigationMode == NavigationMode.New;
				await _viewModel.Initialize(isFirstTime);
				// Runs after the view model is initialized, because it is handed that view model's
				// popup services.
				await DcLobbyControl.Initialize(_viewModel.PopupService, _viewModel.DailyChallengePopupService);
				if (!_skipped)
				{
					DcLobbyControl.InitializeFue();
				}
			}
			catch (Exception)
			{
				// Still marks initialization finished on failure, then leaves for the main page
				// instead of showing a half-initialized lobby.
				_viewModel.InitializeFinished();
				_viewModel.DailyChallengeContext.DailyChallengeManager.GoMainPage();
				return;
			}
		}

		/// <summary>
		/// The header's visual state follows the window's width through the daily challenge layouts.
		/// </summary>
		protected override void OnLoaded(object sender, RoutedEventArgs e)
		{
			_layoutManager.AddLayout(new Model.Layouts.DcPage.DefaultLayout());
			_layoutManager.AddLayout(new Model.Layouts.DcPage.HeaderSmallLayout());
			// The header layouts switch the visual state groups defined on MainGrid.
			_layoutManager.Register(this, VisualStateManager.GetVisualStateGroups(MainGrid).ToList());
			_layoutManager.ListenWindowSizeChangeEvent = true;
			base.OnLoaded(sender, e);
		}

		protected override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			// Pairs with the Register in OnLoaded so the manager stops reacting to window size
			// changes for this page.
			_layoutManager.Unregister();
			base.OnUnloaded(sender, e);
		}

		protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
		{
			DcLobbyControl.SkipFue();
			_skipped = true;
			// WinFlow may be null when no win flow is active, hence the conditional call.
			DcLobbyControl.WinFlow?.Skip(SkipReason.NavigateAway);
			// The view model is disposed here, so nothing on this page should use it after
			// navigating away.
			_viewModel.Dispose();
			HeaderControl.MenuButtonClick -= OnHeaderMenuButtonClick;
		}

		private void OnHeaderMenuButtonClick(object sender, MenuButtonClickEventArgs e)
		{
			switch (e.ActionType)
			{
				case MenuActionType.ToggleMainPagePanel:
					GameMenuPanel.Toggle();
					break;
				case MenuActionType.OnSound:
					_viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
					break;
				case MenuActionType.OnBack:
					_viewModel.BackClickCommand.Execute(null);
					break;
			}
		}
	}
}

/*
 * Code-behind for the main hub page, working with the view model it reads from DataContext. The
 * layout manager gets three layouts in the constructor, but it is tied to MainGrid's visual state
 * groups only while the page is loaded. Key presses from both the page and the core window clear
 * the view model's selected item, except for Space. The news button, once loaded, hands over its
 * news service. That service anchors its popup at the button, and the game menu's hot keys are
 * switched off while news is open and back on when it closes.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Torrarex.Solitaire.View.Controls;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Solitaire.ViewModel.MainPage;
using Torrarex.Win10.Core;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.News.Controls;
using Torrarex.Win10.News.ViewModel;
using Torrarex.Win10.News.Services;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Windows.System;

namespace Torrarex.Solitaire.View
{
	public sealed partial class MainPage : Page
	{
	    /// <summary>
	    /// Set by NewsButtonControl_OnLoaded. OnNewsPointerPressed is subscribed there too, so it
	    /// only runs after this field is assigned.
	    /// </summary>
	    private NewsButtonControl _newsButtonControl;
	    /// <summary>
	    /// Taken from the news button's view model and shared by the popup, activation and close
	    /// handlers.
	    /// </summary>
	    private INewsModuleService _newsService;

		private MainPageViewModel _viewModel;
		private readonly LayoutManager _layoutManager = new LayoutManager();

		public MainPage()
		{
			this.InitializeComponent();
			// The cast throws if DataContext is a different type. If DataContext is null, the
			// subscription on the next line throws instead.
			_viewModel = (MainPageViewModel)DataContext;
			_viewModel.SettingsLoaded += ViewModelSettingsLoaded;
			KeyDown += MainPageKeyDown;
			// Layouts are only collected here. Register in OnLoaded supplies the page and state
			// groups they switch between.
			_layoutManager.AddLayout(new Model.Layouts.MainPage.DefaultLayout());
			_layoutManager.AddLayout(new Model.Layouts.MainPage.LayoutState2());
			_layoutManager.AddLayout(new Model.Layouts.MainPage.HeaderSmallLayout());
			Loaded += OnLoaded;
			Unloaded += OnUnloaded;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			// The core window handler is added on load and removed on unload, so a page that is no
			// longer shown stops reacting to window key presses.
			Window.Current.CoreWindow.KeyDown += CoreWindowKeyDown;
			_layoutManager.Register(this, VisualStateManager.GetVisualStateGroups(MainGrid).ToList());
			// Size tracking is switched on only after Register has given the manager its page and
			// visual state groups.
			_layoutManager.ListenWindowSizeChangeEvent = true;
		}

		private void OnUnloaded(object sender, RoutedEventArgs e)
		{
			Window.Current.CoreWindow.KeyDown -= CoreWindowKeyDown;
			// Mirrors Register in OnLoaded.
			_layoutManager.Unregister();
		}

	    #region Event handler

		private void ViewModelSettingsLoaded(object sender, EventArgs e)
		{
			// The handler detaches itself, so it runs for the first SettingsLoaded only.
			_viewModel.SettingsLoaded -= ViewModelSettingsLoaded;
		}


		private async void OnBannerTapped(object sender, RoutedEventArgs e)
		{
			await Windows.System.Launcher.LaunchUriAsync(new Uri("http://aka.ms/casualgames"));
		}

		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
			base.OnNavigatedTo(e);
		}

		private void MainPageKeyDown(object sender, KeyRoutedEventArgs e)
		{
			// A single press can arrive here and through CoreWindowKeyDown. The second call finds
			// SelectedItem already null and does nothing.
			ClearSelection(e.Key);
		}

		private void CoreWindowKeyDown(Windows.UI.Core.CoreWindow sender, Windows.UI.Core.KeyEventArgs args)
		{
			ClearSelection(args.VirtualKey);
		}

		private void ClearSelection(VirtualKey key)
		{
			// For example, Space keeps the current selection, while an arrow key or Escape clears
			// it.
			if (key != VirtualKey.Space && _viewModel.SelectedItem != null)
			{
				_viewModel.SelectedItem = null;
			}
		}

		private void OnSectionHeaderClick(object sender, HubSectionHeaderClickEventArgs e)
		{
			_viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
		}

		private void OnNewsPointerPressed(object sender, EventArgs eventArgs)
		{
			// Top-left corner of the button in window content coordinates, used as the popup's
			// anchor.
			var point = _newsButtonControl.TransformToVisual(Window.Current.Content).TransformPoint(new Point(0, 0));

			// NewsServiceOnNewsClosed turns hot keys back on when the popup closes.
			GameMenuPanel.HotKeysEnabled = false;
			_newsService.NewsErrorShouldAutoShow = true;
			_newsService.ShowPopUpFromPosition(point);
		}

		private void NewsButtonControl_OnLoaded(object sender, RoutedEventArgs e)
		{
			_newsButtonControl = sender as NewsButtonControl;
			if (_newsButtonControl == null)
			{
				return;
			}

			var point = _newsButtonControl.TransformToVisual(Window.Current.Content).TransformPoint(new Point(0, 0));

			_newsButtonControl.NewsButtonClick += OnNewsPointerPressed;
			_newsService = ((NewsButtonViewModel)_newsButtonControl.DataContext).NewsService;

			// Errors show automatically only when the navigation manager has no page to go back or
			// forward to.
			_newsService.NewsErrorShouldAutoShow = _viewModel.NavigationManager.BackwardPageType == null && _viewModel.NavigationManager.ForwardPageType == null;
			_newsService.InitFirstPosition(point);
			_newsService.NewsActivated += NewsServiceOnNewsActivated;
			_newsService.NewsClosed += NewsServiceOnNewsClosed;
			_newsService.LockShow = false;
			// Init comes last, after the position, the handlers and LockShow are set.
			_newsService.Init();
		}

		private void NewsServiceOnNewsClosed(object sender, EventArgs eventArgs)
		{
			GameMenuPanel.HotKeysEnabled = true;
		}

		private void NewsServiceOnNewsActivated(object sender, EventArgs eventArgs)
		{
			// Hot keys are blocked only when there is a new message. An activation without one
			// leaves them as they are.
			if (_newsService.IsNewMessage)
			{
				GameMenuPanel.HotKeysEnabled = false;
			}
		}

		private void OnPremiumPointerPressed(object sender, PointerRoutedEventArgs e)
		{
			_viewModel.ShowPremiumExpitationDate();
		}
		private void OnHeaderMenuButtonClick(object sender, MenuButtonClickEventArgs e)
		{
			// Action types other than these two are ignored.
			switch (e.ActionType)
			{
				case MenuActionType.MenuButton:
					GameMenuPanel.Toggle();
					break;
				case MenuActionType.ShareButton:
					_viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
					break;
			}
		}
		#endregion
	}
}

/*
 * Sizes the credits page to the window and handles its header menu. A window size handler scales
 * the credits control's width within one width band. Once the page has loaded, a layout manager
 * gets four credit layouts and the root grid's visual state groups so it can switch breakpoint
 * states as the window resizes. Menu actions either toggle the menu panel, play a click sound or
 * go back through the view model.
 */
using System.Linq;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Extensions;
using Torrarex.Win10.Xaml.Toolkit;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.Win10.Xaml.Toolkit.Layouts.Credits;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View
{
	public sealed partial class CreditsPage
	{
		/// <summary>
		/// Created in the constructor but given its layouts and visual state groups only in the
		/// Loaded handler.
		/// </summary>
		private LayoutManager _layoutManager;
		/// <summary>
		/// Credits control width at a 958 wide window, used as the base for proportional scaling.
		/// </summary>
		private const double CreditsPanelWidth = 910d;
		private System.Collections.Generic.List<VisualStateGroup> _breakPointsVisualStateGroup;

		public CreditsPage()
		{
			InitializeComponent();
			_layoutManager = new LayoutManager();
			Window.Current.SizeChanged += Current_SizeChanged;
		}

		private void Current_SizeChanged(object sender, Windows.UI.Core.WindowSizeChangedEventArgs e)
		{
			ChangeGridWIdth(e.Size.Width);
		}

		private void ChangeGridWIdth(double width)
		{
			// Only widths in (780, 958] rescale; outside that band the control keeps whatever
			// width it was last given. Example: width 862.2 gives 910 * 862.2 / 958 = 819.
			if (width <= 958d && width > 780d)
			{
				creditsControl.Width = CreditsPanelWidth * width / 958d;
			}
		}

		/// <summary>
		/// Loaded的方法
		/// </summary>
		private void CreditsPage_Loaded(object sender, RoutedEventArgs e)
		{
			// The groups are read on Loaded, after the XAML tree exists, so the layout manager can
			// drive these breakpoint states.
			_breakPointsVisualStateGroup = VisualStateManager.GetVisualStateGroups(RootGrid).ToList();
			InitializeLayouts();
		}

		private void InitializeLayouts()
		{
			_layoutManager.AddLayout(new CreditLayoutDefault());
			_layoutManager.AddLayout(new CreditLayout1050());
			_layoutManager.AddLayout(new CreditLayout958());
			_layoutManager.AddLayout(new CreditLayout780());

			_layoutManager.Register(this, _breakPointsVisualStateGroup);
			// Turned on only after Register, so resize events are handled once the layouts and
			// groups are in place.
			_layoutManager.ListenWindowSizeChangeEvent = true;
		}

        private void OnMenuToggle(object sender, MenuButtonClickEventArgs e)
        {
            switch (e.ActionType)
            {
                case MenuActionType.ToggleMainPagePanel:
                    GameMenuPanel.Toggle();
                    break;
                // Sound and back actions reach the view model through DataContext, which is
                // expected to be a CreditsPageViewModel.
                case MenuActionType.OnSound:
                    (DataContext as ViewModel.CreditsPageViewModel).AudioManager.PlaySound(CommonSounds.ButtonClick);
                    break;
                case MenuActionType.OnBack:
                    (DataContext as ViewModel.CreditsPageViewModel).GoBackCommand.Execute(null);
                    break;
            }
        }
	}
}

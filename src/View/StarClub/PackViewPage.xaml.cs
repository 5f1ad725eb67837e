/*
 * Shows the packs of one world: navigation passes in the world id and name, and loading sets up
 * the layouts and initializes the view model with them. If no world is active after that, the page
 * goes back; otherwise it listens for pack selection and challenge navigation. A selected pack's
 * challenges become tile data on the shared StarClub data source, and a challenge navigation
 * request opens the challenges page. Unloading removes those handlers, the header back action and
 * the layout registration; the header control itself is captured only when it reports being
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Input;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.Service;
using Torrarex.Solitaire.ViewModel.StarClub;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Utils;
using Torrarex.Win10.Core.Utils.Logger;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.Service.CommunicateData;
using Torrarex.Win10.StarClub.View;
using Torrarex.Win10.StarClub.View.Control;
using Torrarex.Win10.StarClub.ViewModels;
using Torrarex.Win10.StarClub.ViewModels.DataSource;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.View.StarClub
{
    public sealed partial class PackViewPage : PageBase, IStarClubPage
	{
		private int _worldId;
        private string _worldName;

        private readonly LayoutManager _layoutManager = new LayoutManager();
        private HeaderControl _headerControl;

        public PackViewPage()
        {
            this.InitializeComponent();
            // The bottom banner command only plays the button click sound.
            this.BottomBannerCommand = new RelayCommand(OnBottomBannerCommandExecute);
        }

		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
			PreloaderService.HidePreloadControl();
			// The navigation parameter must be a WorldPackNavigationArgs; any other type throws
			// here.
			var arg = (WorldPackNavigationArgs)e.Parameter;
			_worldId = arg.WorldId;
            _worldName = arg.WorldName;
			base.OnNavigatedTo(e);
		}

		protected override async void OnLoaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (PackViewPageModel)this.DataContext;
            var packViewModel = viewModel.PackControlViewModel;
            // Layouts are registered before the await, so they already apply while the view model
            // initializes.
            InitializeLayouts();
			await viewModel.InitializeAsync(_worldId, _worldName);

            // A null active world after initialization means there is nothing to show, so no
            // handlers are attached on this path.
            if (viewModel.StarClubManager.WorldsSettingsService.ActiveWorld == null)
            {
                viewModel.SilentGoBack();
            }
            else
            {
			    // Both subscriptions are removed again in OnUnloaded.
			    viewModel.StarClubManager.PackSelected += this.StarClubManagerPackSelected;
			    ((PackDataSource)packViewModel.Model).ChallengePageNavigation += this.OnChallengePageNavigation;
            }
			KeyboardNavigationHelper.SetCurrentPageFocus();
			base.OnLoaded(sender, e);
        }

        private void InitializeLayouts()
        {
            _layoutManager.AddLayout(new Model.Layouts.StarClubPackViewPage.DefaultLayout());
            _layoutManager.AddLayout(new Model.Layouts.StarClubPackViewPage.Sized1568Layout());
            _layoutManager.AddLayout(new Model.Layouts.StarClubPackViewPage.Sized864Layout());
            _layoutManager.AddLayout(new Model.Layouts.StarClubPackViewPage.Sized1216Layout());
            // The layout manager drives the visual state groups of MainGrid until Unregister is
            // called on unload.
            _layoutManager.Register(this, VisualStateManager.GetVisualStateGroups(MainGrid).ToList());
        }

        protected override void OnUnloaded(object sender, RoutedEventArgs e)
		{
			var viewModel = (PackViewPageModel)this.DataContext;
			viewModel.StarClubManager.PackSelected -= this.StarClubManagerPackSelected;
            var dataSource = (PackDataSource)viewModel.PackControlViewModel.Model;
            // The model is cast and null-checked because this handler was attached only when an
            // active world existed.
            if (dataSource != null)
            {
                dataSource.ChallengePageNavigation -= this.OnChallengePageNavigation;
            }
            _headerControl.BackAction = null;

            cHeadermenu.HeaderLoaded -= this.OnHeaderLoaded;
            _layoutManager.Unregister();
            base.OnUnloaded(sender, e);
		}

        public void OnHeaderLoaded(object sender, RoutedEventArgs e)
        {
            var viewModel = (PackViewPageModel)this.DataContext;

            // The sender is cast, so the event must come from a HeaderControl; the instance is
            // kept for clearing its BackAction on unload.
            _headerControl = (HeaderControl)sender;
            _headerControl.Initialize(viewModel.StarClubManager, viewModel.AudioManager);
        }

        private void StarClubManagerPackSelected(object sender, StarClubPackEventArgs args)
        {
            var viewModel = (PackViewPageModel)this.DataContext;
            var challangeViewDataSource = new List<ChallengeTransferDataSource>();
            // The handler detaches itself, so only the first PackSelected after loading is
            // handled; the later removal in OnUnloaded then has no effect.
            viewModel.StarClubManager.PackSelected -= StarClubManagerPackSelected;
            foreach (var challengeData in args.Challenges)
            {
                // The challenge definition is built from the raw data only to read its tile title.
                var df = Torrarex.Solitaire.EnvironmentIntegration.DailyChallenges.DailyChallengeFactory.CreateChallengeDefinition(challengeData.Data);
                challangeViewDataSource.Add(new ChallengeTransferDataSource()
                    {
                        Id = challengeData.Id,
                        Title = df.DailyChallengeTileTitle,
                        BackgroundPath = string.Format("ms-appx:///Assets/StarClub/challenge_{0}.jpg", challengeData.Data["GameMode"].ToLower())
                    }
                );
            }
            // The list replaces the previous transfer data as a whole rather than adding to it.
            viewModel.StarClubManager.DataSource.ChallengeTransferDataSources = challangeViewDataSource;
        }

        private void OnChallengePageNavigation(object sender, ChallengePageNavigationEventArgs e)
	    {
            var viewModel = (PackViewPageModel)this.DataContext;
            // The event arguments are not used; the challenges page reads its data from the shared
            // data source.
            viewModel.NavigationManager.Navigate(typeof(ChallengesViewPage));
	    }

        private void OnBottomBannerCommandExecute()
        {
            var viewModel = (PackViewPageModel)this.DataContext;
            viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        public ICommand BottomBannerCommand { get; private set; }
    }
}

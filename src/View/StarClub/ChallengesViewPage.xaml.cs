/*
 * Drives a page that lists challenges and starts a game when one is picked. On load it initializes
 * the view model, subscribes to scroll and challenge-selection events, and registers four layouts
 * against the root grid's visual state groups. OnUnloaded removes the same subscriptions and
 * unregisters the layouts. The header control is captured when its Loaded event fires, so that
 * scrolling or StopHeaderAnimation can stop its animation. Picking a challenge plays a click sound
 * and navigates to StarClubGamePage with arguments built from that challenge's data.
 */
using System.Diagnostics;
using System.Linq;
using Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.ViewModel.StarClub;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Utils;
using Torrarex.Win10.StarClub.View;
using Torrarex.Win10.StarClub.Service.CommunicateData;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.View.StarClub
{
    public sealed partial class ChallengesViewPage : PageBase, IStarClubPage
    {
        /// <summary>
        /// Filled in InitializeLayouts and registered on load; OnUnloaded calls Unregister to pair
        /// with that Register call.
        /// </summary>
        private readonly LayoutManager _layoutManager = new LayoutManager();

        /// <summary>
        /// Set only in OnHeaderLoaded, so it stays null until the header's Loaded event fires; the
        /// scroll handler checks for null for that reason.
        /// </summary>
        private Torrarex.Win10.StarClub.View.Control.HeaderControl _headerControl;

        public ChallengesViewPage()
        {
            this.InitializeComponent();
        }

        protected override async void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The DataContext must already be a ChallengesViewPageModel, or this cast throws.
            var model = (ChallengesViewPageModel) this.DataContext;

            model.Initialize();

            this.svChallengeView.ViewChanging += this.ScrollViewerOnViewChanging;
            // Both subscriptions are removed in OnUnloaded with the same handlers, so a load and
            // unload pair leaves no handler attached.
            model.StarClubManager.ChallengeSelected += OnStarClubChallengeSelected;

            this.InitializeLayouts();

            // KeyboardNavigationHelper solution to give default focus to a page
            KeyboardNavigationHelper.SetCurrentPageFocus();

            base.OnLoaded(sender, e);
        }

        protected override void OnUnloaded(object sender, RoutedEventArgs e)
        {
            var model = (ChallengesViewPageModel) this.DataContext;
            this.svChallengeView.ViewChanging -= this.ScrollViewerOnViewChanging;
            model.StarClubManager.ChallengeSelected -= OnStarClubChallengeSelected;
            _layoutManager.Unregister();
            base.OnUnloaded(sender, e);
        }

        /// <summary>
        /// Scrolling the challenges stops the header's star animation.
        /// </summary>
        private void ScrollViewerOnViewChanging(object sender, Windows.UI.Xaml.Controls.ScrollViewerViewChangingEventArgs e)
        {
            _headerControl?.StopAnimation();
        }

        private void InitializeLayouts()
        {
            // Register then ties these layouts to the visual state groups declared on RootGrid.
            _layoutManager.AddLayout(new DefaultLayout());
            _layoutManager.AddLayout(new Sized1568Layout());
            _layoutManager.AddLayout(new Sized864Layout());
            _layoutManager.AddLayout(new Sized1216Layout());
            _layoutManager.Register(this, VisualStateManager.GetVisualStateGroups(RootGrid).ToList());
        }

        public void OnHeaderLoaded(object sender, RoutedEventArgs e)
        {
            var model = (ChallengesViewPageModel) DataContext;
            _headerControl = (Win10.StarClub.View.Control.HeaderControl) sender;
            // Hands the header the same star club and audio managers that the page's view model
            // holds.
            _headerControl.Initialize(model.StarClubManager, model.AudioManager);
        }


        public void StopHeaderAnimation()
        {
            // Precondition: the header must have loaded first, because _headerControl is
            // dereferenced directly here.
            _headerControl.StopAnimation();
        }

        private void OnStarClubChallengeSelected(object sender, StarClubChallengeEventArgs starClubChallengeEventArgs)
        {
            var viewModel = (ChallengesViewPageModel) this.DataContext;

            viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
            // The mode is read from the challenge data dictionary under the key "GameMode", and
            // the whole dictionary is also passed on to the game page.
            var gameMode = starClubChallengeEventArgs.Challenge.ChallengeData.Data["GameMode"];
            var completed = starClubChallengeEventArgs.Challenge.ChallengeData.Completed;
            var themeKey = starClubChallengeEventArgs.ThemeKey;
            // Passes on the finish and replay actions from the event args, together with the
            // challenge's coins, difficulty, id and completion flag.
            viewModel.NavigationManager.Navigate(typeof(StarClubGamePage),
                new StarClubGamePlayNavigationArgs(gameMode, themeKey,
                    starClubChallengeEventArgs.FinishedChallengeAction,
                    starClubChallengeEventArgs.ReplayChallangeAction,
                    starClubChallengeEventArgs.Challenge.ChallengeData.Data,
                    starClubChallengeEventArgs.Challenge.ChallengeData.Coins,
                    starClubChallengeEventArgs.Challenge.ChallengeData.Difficulty,
                    0, 0, starClubChallengeEventArgs.Challenge.ChallengeData.Id, completed));
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to these methods are dropped unless CHEATS
        /// is defined.
        /// </summary>
        [Conditional("CHEATS")]
        private void RegisterCheats()
        {
        }

        [Conditional("CHEATS")]
        private static void UnRegisterCheats()
        {
        }

        private void UpdateChalengesViewModel()
        {
            var model = (ChallengesViewPageModel) DataContext;

            var numberOfChallenges = model.StarClubManager.WorldsSettingsService.ActivePack.Challenges.Count;
            // Walks the challenges from last to first. With 3 challenges it visits indices 2, 1
            // and 0. With 0 challenges, --0 gives -1, the test fails, and the body never runs.
            while (--numberOfChallenges > -1)
            {
                var starClubChallenge = model.StarClubManager.WorldsSettingsService.ActivePack.Challenges[numberOfChallenges];
                model.UpdateChallenges(starClubChallenge.Id);
            }
        }
    }
}

/*
 * Hosts a collections page that loads its view model, registers four layouts against the root
 * grid's visual state groups, and forwards pack-navigation requests from the world data source to
 * a pack page. An unlock sequence runs in stages: the tile animation's half-way event, or stopping
 * that animation, starts the sprite named unlockSprite inside the current tile. When the sprite
 * completes, the enclosing LockedWorldItem fades out. The star completion event plays the star
 * animation on the header that was stored when the header reported it had loaded.
 */
using System;
using System.Linq;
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
using Torrarex.Solitaire.ViewModel.StarClub;
using Torrarex.Solitaire.Navigation;
using Torrarex.Win10.StarClub.ViewModels.DataSource;
using Torrarex.Win10.News.ViewModels;
using Torrarex.Win10.StarClub.Controls;
using Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage;
using Torrarex.Win10.StarClub.View.Control;
using Torrarex.Win10.StarClub.View.Animations;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.UI;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.Win10.News.View;
using Torrarex.Win10.StarClub.Helpers;
using Button = Windows.UI.Xaml.Controls.Button;
using Animation = Torrarex.Win10.StarClub.View.Animations.Animation;
using Torrarex.Win10.StarClub.View;
using Windows.UI.Xaml.Media.Animation;
using Torrarex.Solitaire.View.StarClub;
using Torrarex.Win10.Core.Utils;

namespace Torrarex.Solitaire.View.StarClub
{
    // dependencies
    // Torrarex.Win10.Xaml.Toolkit.Controls.ImageButton
    public sealed partial class CollectionsViewPage : Win10.Core.Mvvm.PageBase, IStarClubPage
    {
        // Animation and its parameters
        private bool _isSetUpdate;
        /// <summary>
        /// Source of the half-way and star completion events; StopAnimation unhooks both handlers
        /// and clears this field.
        /// </summary>
        private Animation _animation;
        /// <summary>
        /// Element searched for the "unlockSprite" child, both when starting the sprite and when
        /// unhooking it on unload.
        /// </summary>
        private UIElement _tile;
        /// <summary>
        /// Makes StartUnlockAnimation run at most once; nothing in this class sets it back to
        /// false.
        /// </summary>
        private bool _unlockAnimationStarted;
        /// <summary>
        /// When true, unloading calls viewModel.Update() on the collections view model.
        /// </summary>
        private bool _crownAnimationWasStarted;
        private HeaderControl _headerControl;
        private readonly LayoutManager _layoutManager = new LayoutManager();
        /// <summary>
        /// True from the end of view-model initialisation in OnLoaded until the start of
        /// OnUnloaded.
        /// </summary>
        private bool _isLoaded;

        public CollectionsViewPage()
        {
            this.InitializeComponent();
        }

        protected override async void OnLoaded(object sender, RoutedEventArgs e)
        {
            var dataContext = (CollectionsViewPageModel)DataContext;
            var viewModel = dataContext.CollectionsControlViewModel;
            // Initialisation is awaited before layouts and subscriptions are set up, and
            // base.OnLoaded runs only after all of it, because this async void handler resumes
            // after each await.
            await dataContext.InitializeAsync();
            InitializeLayouts();

            _isLoaded = true;

            // navigation subscription
            var model = (WorldDataSource)viewModel.Model;

            // With no world data source there is nothing to show, so the page sends the user back
            // to the main page instead of subscribing.
            if (model != null)
            {
                model.PackPageNavigation += OnWorldDataSourcePackPageNavigation;
            }
            else
            {
                dataContext.GoMainPage();
            }

            KeyboardNavigationHelper.SetCurrentPageFocus();


            base.OnLoaded(sender, e);
        }

        private void InitializeLayouts()
        {
            _layoutManager.AddLayout(new DefaultLayout());
            _layoutManager.AddLayout(new Sized1216Layout());
            _layoutManager.AddLayout(new Sized1568Layout());
            _layoutManager.AddLayout(new Sized864Layout());

            // The layouts must be added before Register so the manager has them when it binds to
            // the root grid's visual state groups; OnUnloaded undoes this with Unregister.
            _layoutManager.Register(this, VisualStateManager.GetVisualStateGroups(RootGrid).ToList());
        }

        protected override async void OnUnloaded(object sender, RoutedEventArgs e)
        {
            _isLoaded = false;

            cHeadermenu.HeaderLoaded -= OnHeaderLoaded;

            var dataContext = (CollectionsViewPageModel)DataContext;
            var viewModel = dataContext.CollectionsControlViewModel;
            // The model is read before CleanupAsync is awaited, and the same reference is used
            // afterwards to remove the handler added in OnLoaded.
            var model = (WorldDataSource)viewModel.Model;
            await dataContext.CleanupAsync();

            if (model != null)
            {
                model.PackPageNavigation -= OnWorldDataSourcePackPageNavigation;
                // Clearing the delegate means the data source no longer holds an action that
                // belongs to this page.
                model.ShowFlyoutAction = null;
            }

            if (_crownAnimationWasStarted)
            {
                viewModel.Update();
            }
            _layoutManager.Unregister();
            // Stopping a running tile animation still starts the unlock sprite, through
            // StopAnimation.
            StopAnimation();

            var sprite = UiHelper.FindChild<SpriteAnimator>(_tile, "unlockSprite");
            if (sprite != null)
            {
                // Removes the completion handler in case the sprite was started but had not
                // finished before unload.
                sprite.AnimationCompleted -= SpriteOnAnimationEnd;
            }

            base.OnUnloaded(sender, e);
        }

        /// <summary>
        /// Turns a data-source request into navigation to PackViewPage, passing the world id and
        /// name.
        /// </summary>
        private void OnWorldDataSourcePackPageNavigation(object sender, PackPageNavigationEventArgs e)
        {
            ((CollectionsViewPageModel)DataContext).NavigationManager.Navigate(typeof(PackViewPage), new WorldPackNavigationArgs(e.WorldId, e.WorldName));
        }

        public void OnHeaderLoaded(object sender, RoutedEventArgs e)
        {
            var headerControl = (HeaderControl)sender;
            _headerControl = headerControl;
            var dataContext = (CollectionsViewPageModel)DataContext;
            // The header is stored first so AnimationStarAnimationCompleted can later play its
            // star animation.
            headerControl.Initialize(dataContext.StarClubManager, dataContext.AudioManager);
        }

        private void StopAnimation()
        {
            if (_animation != null)
            {
                _animation.StopAnimation();
                _animation.HalfAnimationCompleted -= AnimationHalfAnimationCompleted;
                _animation.StarAnimationCompleted -= AnimationStarAnimationCompleted;
                _animation = null;
                // Stopping early skips the half-way event, so the unlock sprite is started here
                // instead; the _unlockAnimationStarted guard keeps it from running twice.
                StartUnlockAnimation();
            }

        }

        private void AnimationStarAnimationCompleted(object sender, EventArgs eventArgs)
        {
            // Unhooks itself so the header's star animation plays only once per animation.
            _animation.StarAnimationCompleted -= AnimationStarAnimationCompleted;
            _headerControl.PlayStarsAnimation();
        }

        private void AnimationHalfAnimationCompleted(object sender, EventArgs eventArgs)
        {
            // _animation may already have been cleared by StopAnimation, so it is only unhooked
            // when still set.
            if (_animation != null)
            {
                _animation.HalfAnimationCompleted -= AnimationHalfAnimationCompleted;
            }

            if (_tile != null)
            {
                StartUnlockAnimation();
            }
        }

        private void StartUnlockAnimation()
        {
            if (_unlockAnimationStarted)
            {
                return;
            }

            _unlockAnimationStarted = true;

            // The sprite is looked up by name inside _tile; if it is absent, the flag stays set
            // and no unlock effect plays.
            var sprite = UiHelper.FindChild<SpriteAnimator>(_tile, "unlockSprite");
            if (sprite != null)
            {
                sprite.Visibility = Visibility.Visible;
                sprite.Start();
                sprite.AnimationCompleted += SpriteOnAnimationEnd;
            }
        }

        private void SpriteOnAnimationEnd(object sender, EventArgs eventArgs)
        {
            var animator = sender as SpriteAnimator;
            if (animator != null)
            {
                animator.AnimationCompleted -= SpriteOnAnimationEnd;
            }
            var parent = VisualTreeHelper.GetParent(animator);
            // Walks up the visual tree until it finds an ancestor whose exact type is
            // LockedWorldItem (subclasses do not match); at the root it ends at null and no fade
            // runs.
            while (parent != null && parent.GetType() != typeof(LockedWorldItem))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            if (animator != null)
            {
                animator.Visibility = Visibility.Collapsed;
            }

            if (parent != null)
            {
                ((LockedWorldItem)parent).StartFadeOut();
            }
        }
    }
}

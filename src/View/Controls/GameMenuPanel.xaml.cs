/*
 * Runs a slide-out game menu bound to a MenuViewModel, plus three side flyouts: How to play, About
 * and Options. DataContextChanged wires the model's events. ToggleMenu opens and closes the menu
 * with scale storyboards, and each flyout toggle first collapses the other two, then either
 * animates its own viewer out or remembers the focused menu item and animates the viewer in.
 * Completion handlers refresh layout and move keyboard focus into the shown flyout. Slide-out
 * handlers collapse the viewer and send focus back to the remembered item. On every layout pass
 * the two background grids are sized to match the menu and the visible flyout.
 */
using System;
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media.Animation;
using Torrarex.Solitaire.View.Controls.Options;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Utils;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Microsoft.CasualGames;

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class GameMenuPanel
    {
        /// <summary>
        /// Model whose events are currently subscribed. It stays null until a MenuViewModel data
        /// context arrives, and HotKeysEnabled and ToggleMenu dereference it without a check.
        /// </summary>
        private MenuViewModel _model;

        /// <summary>
        /// Menu item that had keyboard focus when a flyout opened, so focus can go back to it after
        /// the flyout slides out. It is null when focus was on something other than a
        /// MenuImageFlyoutItem.
        /// </summary>
        private MenuImageFlyoutItem _keyboardSelectedItem;

        public GameMenuPanel()
        {
            // Subscribed first: the markup sets the MenuViewModel data context.
            DataContextChanged += OnDataContextChanged;
            InitializeComponent();
            // Hooked after InitializeComponent, so every later layout pass resizes the background
            // grids to the current element widths.
            LayoutUpdated += GameMenuPanel_LayoutUpdated;
        }

        /// <summary>
        /// Width of Panel in window coordinates rather than its local width, so scale transforms on
        /// the way to the window are included. For example, a 300-pixel panel under a 0.5
        /// horizontal scale reports 150.
        /// </summary>
        public double PanelWidth
        {
            get
            {
                var actualSize = Panel.RenderSize;
                var panelTransformToWindow = Panel.TransformToVisual(Window.Current.Content);
                var panelScreenBounds = panelTransformToWindow.TransformBounds(new Rect { Width = actualSize.Width, Height = actualSize.Height });
                return panelScreenBounds.Width;
            }
        }

        /// <summary>
        /// Same window-space width calculation as PanelWidth, applied to any element. A rect at the
        /// origin with the element's render size is transformed, and the width of the transformed
        /// bounds is returned.
        /// </summary>
        private double GetControlWidth(UIElement element)
        {
            var actualSize = element.RenderSize;
            var panelTransformToWindow = element.TransformToVisual(Window.Current.Content);
            var panelScreenBounds = panelTransformToWindow.TransformBounds(new Rect { Width = actualSize.Width, Height = actualSize.Height });
            return panelScreenBounds.Width;
        }

        /// <summary>
        /// BlackGrid tracks the menu's width. BlueGrid tracks the first visible viewer, checked in
        /// the order Options, About, How to play. When none is visible, BlueGrid keeps its last
        /// width, which ResetFlyoutsState sets to 0.
        /// </summary>
        private void GameMenuPanel_LayoutUpdated(object sender, object e)
        {
            BlackGrid.Width = GetControlWidth(MenuControlPanel);
            if (OptionsScrollViewer.Visibility == Visibility.Visible)
            {
                BlueGrid.Width = GetControlWidth(OptionsScrollViewer);                
            }
            else if (AboutScrollViewer.Visibility == Visibility.Visible)
            {
                BlueGrid.Width = GetControlWidth(AboutScrollViewer);
            }
            else if (HowToPlayScrollViewer.Visibility == Visibility.Visible)
            {
                BlueGrid.Width = GetControlWidth(HowToPlayScrollViewer);
            }
        }

        /// <summary>
        /// Handlers come off the old model before any go onto the new one, so a swapped context
        /// neither leaves the old model driving this panel nor double-subscribes. A context that is
        /// not a MenuViewModel leaves _model null.
        /// </summary>
        private void OnDataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
            if (_model != null)
            {
                _model.Updated -= OnModelUpdated;
                _model.ToggleMenu -= OnToggleMenu;
                _model.ToggledOptions -= OnToggedOptions;
                _model.ToggledAbout -= OnToggledAbout;
                _model.ToggledHowToPlay -= OnToggledHowToPlay;
            }

            if (args.NewValue != null)
            {
                _model = args.NewValue as MenuViewModel;
                if (_model != null)
                {
                    _model.Updated += OnModelUpdated;
                    _model.ToggleMenu += OnToggleMenu;
                    _model.ToggledOptions += OnToggedOptions;
                    _model.ToggledAbout += OnToggledAbout;
                    _model.ToggledHowToPlay += OnToggledHowToPlay;
                }
            }
        }

        private void OnToggleMenu(object sender, MenuEventArgs e)
        {
            ToggleMenu();
        }

        /// <summary>
        /// Any model update closes the menu at once through Collapse, with no closing animation.
        /// </summary>
        private void OnModelUpdated(object sender, EventArgs args)
        {
            Collapse();
        }

        /// <summary>
        /// Attached to the window content while the menu opens, and it stays attached after
        /// closing, so a collapsed panel returns early here. The position is relative to Panel, so
        /// X below 0 or beyond ActualWidth means the press landed beside the panel. Vertical
        /// position is not checked.
        /// </summary>
        private void OnLightDismiss(object sender, PointerRoutedEventArgs pointerRoutedEventArgs)
        {
            if (Visibility == Visibility.Collapsed)
            {
                return;
            }
            var absoluteMousePosition = pointerRoutedEventArgs.GetCurrentPoint(this.Panel).Position;
            if (absoluteMousePosition.X < 0 || absoluteMousePosition.X > Panel.ActualWidth)
            {
                // Left unhandled so the press still reaches whatever element was actually clicked.
                pointerRoutedEventArgs.Handled = false;
                Collapse();
            }
        }

        public bool HotKeysEnabled
        {
            set
            {
                // Only forwards to the model, so it needs a MenuViewModel data context to be set
                // first.
                _model.HotKeysEnabled = value;
            }
        }

        /// <summary>
        /// Closes instantly without storyboards: clears the menu selection, hides everything, tells
        /// the model and hands focus back to the page. The direct cast requires DataContext to be a
        /// MenuViewModel.
        /// </summary>
        public void Collapse()
        {
            MenuControlPanel.ClearSelection();
            Visibility = Visibility.Collapsed;
            ((MenuViewModel)DataContext).OnHide();
            ResetFlyoutsState();
            KeyboardNavigationHelper.SetCurrentPageFocus();
        }

        /// <summary>
        /// Public entry point; the opened-or-closed result of ToggleMenu is discarded here.
        /// </summary>
        public void Toggle()
        {
            ToggleMenu();
        }

        /// <summary>
        /// Returns true when it opened the menu and false when it started closing it. The flyout
        /// handlers use this to open a flyout only together with a freshly opened menu. While
        /// closing, Visibility stays Visible until OnAnimationMenuSlideOut collapses the panel.
        /// </summary>
        private bool ToggleMenu()
        {
            if (Visibility == Visibility.Visible)
            {
                _model.OnHide();
                PlayMenuDisappearAnimation();
                ResetFlyoutsState();
                KeyboardNavigationHelper.SetCurrentPageFocus();
                Analytics.Instance.Track(AnalyticsEvent.HamburgerButtonClose);
                return false;
            }

            Visibility = Visibility.Visible;

            // Removing before adding keeps a single registration across repeated opens, since
            // delegate equality compares target and method. Passing false means presses already
            // handled by other elements do not dismiss the menu.
            Window.Current.Content.RemoveHandler(UIElement.PointerPressedEvent, new PointerEventHandler(OnLightDismiss));
            Window.Current.Content.AddHandler(UIElement.PointerPressedEvent, new PointerEventHandler(OnLightDismiss), false);

            _model.OnShow();
            PlayMenuAppearAnimation();
            Analytics.Instance.Track(AnalyticsEvent.HamburgerButtonOpen);
            return true;
        }

        /// <summary>
        /// Hides all three viewers without their animations and zeroes BlueGrid so the flyout
        /// background vanishes with them.
        /// </summary>
        private void ResetFlyoutsState()
        {
            HowToPlayScrollViewer.Visibility = Visibility.Collapsed;
            AboutScrollViewer.Visibility = Visibility.Collapsed;
            OptionsScrollViewer.Visibility = Visibility.Collapsed;

            BlueGrid.Width = 0;
        }

        /// <summary>
        /// The same MenuSlideStoryboard plays both directions, so From and To must be set before
        /// each Begin.
        /// </summary>
        private void PlayMenuAppearAnimation()
        {
            ScaleX.From = 0;
            ScaleY.From = 0;
            ScaleX.To = 1;
            ScaleY.To = 1;

            MenuSlideStoryboard.Begin();
        }

        /// <summary>
        /// Also starts MenuSlideOutStoryboard, whose completion handler is what finally collapses
        /// the panel.
        /// </summary>
        private void PlayMenuDisappearAnimation()
        {
            ScaleX.From = 1;
            ScaleY.From = 1;           
            ScaleX.To = 0;
            ScaleY.To = 0;

            MenuSlideStoryboard.Begin();
            MenuSlideOutStoryboard.Begin();
        }

        /// <summary>
        /// Forces a layout pass so LayoutUpdated sees final widths, then runs Setup on the options
        /// control. The visibility check skips moving focus into a menu that has been closed.
        /// </summary>
        private void OnAnimationMenuSlideComplete(object sender, object e)
        {
            Window.Current.Content.InvalidateMeasure();
            Window.Current.Content.UpdateLayout();

            OptionsFlyoutControl.Setup();

            if (Visibility == Visibility.Visible)
            {
                Focus(KeyboardNavigationHelper.GetActualFocusSate());
            }
        }

        private void OnAnimationMenuSlideOut(object sender, object e)
        {
            Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// When e.ToggleMenu is set, the menu is toggled first and How to play opens only if that
        /// call opened the menu. If the menu was already open, it starts closing and the flyout is
        /// left alone.
        /// </summary>
        private void OnToggledHowToPlay(object sender, MenuEventArgs e)
        {
            if (!e.ToggleMenu)
            {
                ToggledHowToPlay();
            }
            else
            {
                if (ToggleMenu())
                {
                    ToggledHowToPlay();    
                }
            }
        }

        /// <summary>
        /// The other viewers are collapsed instantly rather than animated. A second toggle while
        /// How to play is showing animates it out instead of reopening it.
        /// </summary>
        private void ToggledHowToPlay()
        {
            OptionsScrollViewer.Visibility = Visibility.Collapsed;
            AboutScrollViewer.Visibility = Visibility.Collapsed;

            if (HowToPlayScrollViewer.Visibility == Visibility.Visible)
            {
                PlayHowToPlayDisappearAnimation();
            }
            else
            {
                // Captured before the viewer becomes visible, while focus is still on the menu
                // item that triggered the toggle.
                _keyboardSelectedItem = FocusManager.GetFocusedElement() as MenuImageFlyoutItem;

                HowToPlayScrollViewer.Visibility = Visibility.Visible;

                PlayHowToPlayAppearAnimation();
            }
        }

        private void PlayHowToPlayAppearAnimation()
        {
            HowToPlayScaleX.From = 0;
            HowToPlayScaleX.To = 1;

            HowToPlaySlideStoryboard.Begin();

            BlueBaseScaleX.From = 0;
            BlueBaseScaleX.To = 1;

            BlueBaseSlideStoryboard.Begin();
        }

        /// <summary>
        /// Both the scale storyboard and the slide-out storyboard start; the slide-out completion
        /// collapses the viewer. The blue base shrinks alongside the flyout.
        /// </summary>
        private void PlayHowToPlayDisappearAnimation()
        {
            HowToPlayScaleX.From = 1;
            HowToPlayScaleX.To = 0;

            HowToPlaySlideStoryboard.Begin();
            HowToPlaySlideOutStoryboard.Begin();

            BlueBaseScaleX.From = 1;
            BlueBaseScaleX.To = 0;

            BlueBaseSlideStoryboard.Begin();
            BlueBaseSlideOutStoryboard.Begin();
        }

        /// <summary>
        /// Refreshes layout first, then focuses the How to play content only if the viewer is still
        /// visible.
        /// </summary>
        private void OnAnimationHowToPlaySlideComplete(object sender, object e)
        {
            Window.Current.Content.InvalidateMeasure();
            Window.Current.Content.UpdateLayout();
            if (HowToPlayScrollViewer.Visibility == Visibility.Visible)
            {
                HowToPlayOptions.Focus(KeyboardNavigationHelper.GetActualFocusSate());
            }
        }

        /// <summary>
        /// Collapses the viewer, deselects the menu item and returns focus to the item remembered
        /// when the flyout opened, if there was one.
        /// </summary>
        private void OnAnimationHowToPlaySlideOut(object sender, object e)
        {
            HowToPlayScrollViewer.Visibility = Visibility.Collapsed;
            MenuControlPanel.ClearSelection();

            _keyboardSelectedItem?.Focus(KeyboardNavigationHelper.GetActualFocusSate());
        }

        /// <summary>
        /// Unlike the other two flyout handlers, this one ignores e.ToggleMenu and never opens or
        /// closes the menu itself.
        /// </summary>
        private void OnToggledAbout(object sender, MenuEventArgs e)
        {
            OptionsScrollViewer.Visibility = Visibility.Collapsed;
            HowToPlayScrollViewer.Visibility = Visibility.Collapsed;

            if (AboutScrollViewer.Visibility == Visibility.Visible)
            {
                PlayAboutDisappearAnimation();
            }
            else
            {
                // Records the triggering menu item so OnAnimationAboutSlideOut can refocus it.
                _keyboardSelectedItem = FocusManager.GetFocusedElement() as MenuImageFlyoutItem;

                AboutScrollViewer.Visibility = Visibility.Visible;

                PlayAboutAppearAnimation();
            }
        }

        private void PlayAboutAppearAnimation()
        {
            AboutScaleX.From = 0;
            AboutScaleX.To = 1;

            AboutSlideStoryboard.Begin();

            BlueBaseScaleX.From = 0;
            BlueBaseScaleX.To = 1;

            BlueBaseSlideStoryboard.Begin();
        }

        /// <summary>
        /// Starts AboutSlideOutStoryboard, whose completion handler collapses the About viewer, and
        /// shrinks the blue base with it.
        /// </summary>
        private void PlayAboutDisappearAnimation()
        {
            AboutScaleX.From = 1;
            AboutScaleX.To = 0;

            AboutSlideStoryboard.Begin();
            AboutSlideOutStoryboard.Begin();

            BlueBaseScaleX.From = 1;
            BlueBaseScaleX.To = 0;

            BlueBaseSlideStoryboard.Begin();
            BlueBaseSlideOutStoryboard.Begin();
        }

        /// <summary>
        /// Refreshes layout, then focuses the About content only while its viewer is still visible.
        /// </summary>
        private void OnAnimationAboutSlideComplete(object sender, object e)
        {
            Window.Current.Content.InvalidateMeasure();
            Window.Current.Content.UpdateLayout();
            if (AboutScrollViewer.Visibility == Visibility.Visible)
            {
                AboutOptions.Focus(KeyboardNavigationHelper.GetActualFocusSate());
            }
        }

        /// <summary>
        /// Hides About, clears the menu selection and refocuses the remembered item, if any.
        /// </summary>
        private void OnAnimationAboutSlideOut(object sender, object e)
        {
            AboutScrollViewer.Visibility = Visibility.Collapsed;
            MenuControlPanel.ClearSelection();

            _keyboardSelectedItem?.Focus(KeyboardNavigationHelper.GetActualFocusSate());
        }

        /// <summary>
        /// Same rule as the How to play handler: with e.ToggleMenu set, Options opens only when
        /// ToggleMenu reports that it opened the menu.
        /// </summary>
        private void OnToggedOptions(object sender, MenuEventArgs e)
        {
            if (!e.ToggleMenu)
            {
                ToggleOptions();
            }
            else
            {
                if (ToggleMenu())
                {
                    ToggleOptions();
                }
            }
        }

        /// <summary>
        /// The other two viewers collapse instantly. Options then either animates out, or records
        /// the focused item and animates in.
        /// </summary>
        private void ToggleOptions()
        {
            HowToPlayScrollViewer.Visibility = Visibility.Collapsed;
            AboutScrollViewer.Visibility = Visibility.Collapsed;

            if (OptionsScrollViewer.Visibility == Visibility.Visible)
            {
                PlayOptionsDisappearAnimation();
            }
            else
            {
                _keyboardSelectedItem = FocusManager.GetFocusedElement() as MenuImageFlyoutItem;

                OptionsScrollViewer.Visibility = Visibility.Visible;

                PlayOptionsAppearAnimation();
            }
        }

        private void PlayOptionsAppearAnimation()
        {
            OptionsScaleX.From = 0;
            OptionsScaleX.To = 1;

            OptionsSlideStoryboard.Begin();

            BlueBaseScaleX.From = 0;
            BlueBaseScaleX.To = 1;

            BlueBaseSlideStoryboard.Begin();
        }

        /// <summary>
        /// The slide-out storyboards drive the final collapse in OnAnimationOptionsSlideOut.
        /// </summary>
        private void PlayOptionsDisappearAnimation()
        {
            OptionsScaleX.From = 1;
            OptionsScaleX.To = 0;

            OptionsSlideStoryboard.Begin();
            OptionsSlideOutStoryboard.Begin();

            BlueBaseScaleX.From = 1;
            BlueBaseScaleX.To = 0;

            BlueBaseSlideStoryboard.Begin();
            BlueBaseSlideOutStoryboard.Begin();
        }

        /// <summary>
        /// Refreshes layout, then focuses the options control only while its viewer is visible.
        /// </summary>
        private void OnAnimationOptionsSlideComplete(object sender, object e)
        {
            Window.Current.Content.InvalidateMeasure();
            Window.Current.Content.UpdateLayout();
            if (OptionsScrollViewer.Visibility == Visibility.Visible)
            {
                OptionsFlyoutControl.Focus(KeyboardNavigationHelper.GetActualFocusSate());
            }
        }

        /// <summary>
        /// Hides Options, clears the menu selection and refocuses the remembered item, if any.
        /// </summary>
        private void OnAnimationOptionsSlideOut(object sender, object e)
        {
            OptionsScrollViewer.Visibility = Visibility.Collapsed;
            MenuControlPanel.ClearSelection();

            _keyboardSelectedItem?.Focus(KeyboardNavigationHelper.GetActualFocusSate());
        }
    }
}

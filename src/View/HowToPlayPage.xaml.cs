/*
 * Shows how-to-play content for a target taken from the navigation arguments. On Loaded the page
 * hands that target to the view model's Setup. It cancels navigation to another HowToPlayPage with
 * the same target and routes header menu buttons to back, options or a click sound.
 */
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Solitaire.ViewModel;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.Solitaire.Navigation;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.View
{
    public sealed partial class HowToPlayPage : PageBase
    {
        HowToPlayNavigationTarget _target;
        public HowToPlayPage()
        {
            this.InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            // Expects a HowToPlayNavigationArgs parameter; Setup on Loaded later reads the target
            // stored here.
            _target = ((HowToPlayNavigationArgs)e.Parameter).Target;

            base.OnNavigatedTo(e);
        }

        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            // Only navigation toward another HowToPlayPage is checked. It is cancelled when the
            // requested target equals the current one, so re-selecting the shown section does
            // nothing, while a different target proceeds.
            if (typeof(HowToPlayPage) == e.SourcePageType)
            {
                e.Cancel = _target == ((HowToPlayNavigationArgs)e.Parameter).Target;
            }

            // Base handling runs only for navigation that goes ahead.
            if (!e.Cancel)
            {
                base.OnNavigatingFrom(e);
            }
        }

        private void OnHeaderMenuButtonClick(object sender, MenuButtonClickEventArgs e)
        {
            switch (e.ActionType)
            {
                case MenuActionType.Back:
                    ((HowToPlayPageViewModel)this.DataContext).GoBackCommand.Execute(null);
                    break;
                case MenuActionType.Options:
                    GameMenuPanel.Toggle();
                    break;
                // Here ChangeLanguage only plays the click sound; the page does nothing else for
                // it.
                case MenuActionType.ChangeLanguage:
                    ((HowToPlayPageViewModel)this.DataContext).AudioManager.PlaySound(CommonSounds.ButtonClick);
                    break;
            }
        }

        private async void OnPageLoaded(object sender, RoutedEventArgs e)
        {
            await ((HowToPlayPageViewModel)this.DataContext).Setup(_target);
        }
    }
}

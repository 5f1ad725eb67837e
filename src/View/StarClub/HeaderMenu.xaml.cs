/*
 * Provides a header user control that exposes a bindable back command with its parameter. It
 * handles menu button clicks by their action type: back runs the command, and game menu toggles a
 * panel. It re-raises its inner header's Loaded event as HeaderLoaded with the original sender,
 * which CollectionsViewPage casts to HeaderControl.
 */
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Input;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Win10.StarClub.Controls;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.Solitaire.View.Controls;

namespace Torrarex.Solitaire.View.StarClub
{
    public sealed partial class HeaderMenu : UserControl, IHeaderControl
    {
        /// <summary>
        /// Both properties default to null, so a back click does nothing until a command is bound.
        /// </summary>
        public static readonly DependencyProperty BackButtonCommandProperty = DependencyProperty
           .Register("BackButtonCommand", typeof(ICommand), typeof(HeaderMenu), new PropertyMetadata(null));

        public static readonly DependencyProperty BackButtonCommandParameterProperty = DependencyProperty
          .Register("BackButtonCommandParameter", typeof(object), typeof(HeaderMenu), new PropertyMetadata(null));

        public ICommand BackButtonCommand
        {
            get { return (ICommand)GetValue(BackButtonCommandProperty); }
            set { this.SetValue(BackButtonCommandProperty, value); }
        }

        public object BackButtonCommandParameter
        {
            get { return GetValue(BackButtonCommandParameterProperty); }
            set { SetValue(BackButtonCommandParameterProperty, value); }
        }

        /// <summary>
        /// Reports the big header's rendered height, which is 0 until layout has run.
        /// </summary>
        public double HeaderHeight
        {
            get { return CtlBigHeader.ActualHeight; }
        }
        /// <summary>
        /// Raised from HeaderControlLoaded with the inner control as sender, so subscribers receive
        /// that control and not this menu.
        /// </summary>
        public event RoutedEventHandler HeaderLoaded;

        public HeaderMenu()
        {
            InitializeComponent();
        }

        private void OnHeaderMenuButtonClick(object sender, MenuButtonClickEventArgs e)
        {
            switch (e.ActionType)
            {
                case MenuActionType.BackButton:
                    var command = BackButtonCommand;
                    var commandParameter = BackButtonCommandParameter;
                    // The command and parameter are read once, so the same parameter is passed to
                    // both CanExecute and Execute; a null or disabled command is skipped.
                    if (command != null && command.CanExecute(commandParameter))
                    {
                        command.Execute(commandParameter);
                    }
                    break;
                case MenuActionType.GameMenu:
                    // Opens or closes the game menu panel, depending on its current state, on each
                    // click.
                    GameMenuPanel.Toggle();
                    break;
                case MenuActionType.Undo:
                    break;
            }
        }

        private void HeaderControlLoaded(object sender, RoutedEventArgs e)
        {
            HeaderLoaded?.Invoke(sender, e);
        }
    }
}

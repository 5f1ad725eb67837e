/*
 * Defines a bindable flyout entry with a logo, a title and a how-to-play target. Its default
 * command navigates to the how-to-play page carrying that target, and callers may replace Command
 * with any other action, as the About list does.
 */
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;

using System;
using System.Windows.Input;

namespace Torrarex.Solitaire.ViewModel
{
    public class OptionsFlyoutItem : ObservableObject
    {
        #region declaration
        private readonly INavigationManager _navigation;

        private Uri _logo;
        private string _title;
        private Navigation.HowToPlayNavigationTarget _navigationTarget;

        public Uri Logo
        {
            get { return _logo; }
            set
            {
                _logo = value;
                RaisePropertyChanged("Logo");
            }
        }

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                RaisePropertyChanged("Title");
            }
        }

        public Navigation.HowToPlayNavigationTarget NavigationTarget
        {
            get { return _navigationTarget; }
            set
            {
                _navigationTarget = value;
                RaisePropertyChanged("NavigationTarget");
            }
        }

        /// <summary>
        /// Settable without change notification, so a replacement must be assigned before a view
        /// binds to it.
        /// </summary>
        public ICommand Command { get; set; }

        public OptionsFlyoutItem(INavigationManager navigation)
        {
            _navigation = navigation;
            Command = new RelayCommand(OnCommandExecute);
        }
        #endregion

        #region customize

        private void OnCommandExecute()
        {
            // Reads the field when the command runs, so a target changed after construction is the
            // one sent; if no target was set, the enum's default value is passed.
            _navigation.Navigate(typeof(Torrarex.Solitaire.View.HowToPlayPage), new Navigation.HowToPlayNavigationArgs(_navigationTarget));
        }

        #endregion
    }
}

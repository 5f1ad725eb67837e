/*
 * Supplies the About flyout. It exposes a localized header, a fixed attribution line and a version
 * string read from the package identity, plus four entries that the view binds to through Items.
 * Setup builds the entries, each with its own command that either opens a web address in the
 * system's default handler or navigates to the credits page, then passes the additions to Items
 * through UITask.Run. Items exists from construction, so bindings can attach before Setup fills
 * it. Cleanup empties Items and sets it to null, so Setup must not run after Cleanup.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Windows.System;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.View;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel
{
    public class AboutOptionsViewModel : ViewModelBase
    {
        /// <summary>
        /// Passed to every entry built in Setup, and used by the credits command to check and
        /// perform navigation.
        /// </summary>
        private readonly INavigationManager _navigationManager;

        /// <summary>
        /// Observable, so a bound list updates as each entry is added; the private setter lets only
        /// this class replace it, which Cleanup does with null.
        /// </summary>
        public ObservableCollection<OptionsFlyoutItem> Items { get; private set; }

        public AboutOptionsViewModel(INavigationManager navigationManager, KeyboardProcessor keyboardProcessor)
        {
            _navigationManager = navigationManager;

            Items = new ObservableCollection<OptionsFlyoutItem>();
        }

        /// <summary>
        /// Looked up on every read and never announced through change notification, so a binding
        /// shows the text current when it was read.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("About/Text");
            }
        }

        public string PoweredBy
        {
            get { return "Microsoft Solitaire Collection by Microsoft Corporation"; }
        }

        public string BuildVersion
        {
            get
            {
                return string.Format("{4} {0}.{1}.{2}.{3}",
                                     Windows.ApplicationModel.Package.Current.Id.Version.Major,
                                     Windows.ApplicationModel.Package.Current.Id.Version.Minor,
                                     Windows.ApplicationModel.Package.Current.Id.Version.Build,
                                     Windows.ApplicationModel.Package.Current.Id.Version.Revision,
                                     LocalizationManager.Instance.GetLocalizedString("Version/Text"));
            }
        }

        public Task Setup()
        {
            // Each entry's constructor installs a navigation command, and the object initializer
            // runs after it, so setting Command here replaces that default with this view model's
            // own handler; NavigationTarget stays at its default.
            var settingsItems = new Collection<OptionsFlyoutItem>
                                    {
                                        new OptionsFlyoutItem(_navigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/credits.png"),
                                                Title = LocalizationManager.Instance.GetLocalizedString("Credits_Title"),
                                                Command = new RelayCommand(OnCreditNavigate)
                                            },
                                        new OptionsFlyoutItem(_navigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/support.png"),
                                                Title = LocalizationManager.Instance.GetLocalizedString("Support/Content"),
                                                Command = new RelayCommand(OnSupport)
                                            },
                                        new OptionsFlyoutItem(_navigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/privacy_policy.png"),
                                                Title = LocalizationManager.Instance.GetLocalizedString("SettingsPrivacyPolicy"),
                                                Command = new RelayCommand(OnPrivacyPolicy)
                                            },
                                        new OptionsFlyoutItem(_navigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/terms_of_use.png"),
                                                Title = LocalizationManager.Instance.GetLocalizedString("TermsOfUseText"),
                                                Command = new RelayCommand(OnTermsOfUse)
                                            },

                                    };
            // The entries are created on the calling thread, and only the additions to Items go
            // through UITask.Run, whose task is returned so callers can await it.
            return UITask.Run
            (
                () =>
                {
                    BindCollectionItems(settingsItems);
                }
            );
        }

        private async void OnSupport()
        {
            await Launcher.LaunchUriAsync(new Uri("http://aka.ms/mssolitairest"));
        }

        private async void OnPrivacyPolicy()
        {
            await Launcher.LaunchUriAsync(new Uri("http://go.microsoft.com/fwlink/?LinkID=256618"));
        }

        private async void OnTermsOfUse()
        {
            await Launcher.LaunchUriAsync(new Uri("http://go.microsoft.com/fwlink/?LinkID=257590"));
        }

        /// <summary>
        /// Asks the navigation manager whether leaving the current page is allowed, and navigates
        /// to the credits page only on a true result; otherwise the tap does nothing.
        /// </summary>
        private async void OnCreditNavigate()
        {
            var canNavigate = await _navigationManager.CanNavigateFromCurrentPage();
            if (canNavigate)
            {
                _navigationManager.Navigate(typeof(CreditsPage));
            }
        }

        /// <summary>
        /// Adds entries one at a time, so a bound view gets one insert notification per entry.
        /// </summary>
        private void BindCollectionItems(System.Collections.Generic.IEnumerable<OptionsFlyoutItem> collection)
        {
            foreach (var item in collection)
            {
                Items.Add(item);
            }
        }

        /// <summary>
        /// Clearing before setting to null lets a list that is still bound see an empty collection
        /// first; after this Items is null, and any later Setup would fail when it adds.
        /// </summary>
        public override void Cleanup()
        {
            Items.Clear();
            Items = null;
            base.Cleanup();
        }
    }
}

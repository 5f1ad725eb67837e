/*
 * Supplies the how-to-play flyout: a localized header and seven entries in a fixed order, which
 * the view binds to through Items. Unlike the About list, these entries keep the command their
 * constructor installs and differ only by NavigationTarget, so selecting one navigates to the
 * how-to-play page with that target as the argument. Setup builds the entries, then passes the
 * additions to Items through UITask.Run. Cleanup empties Items and sets it to null, after which
 * Setup must not run. HowToPlayItemViewModel is a separate bindable holder of a title, description
 * and image.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;
using System;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Navigation;
using Torrarex.Solitaire.View;

namespace Torrarex.Solitaire.ViewModel
{
    public class HowToPlayOptionsViewModel : ViewModelBase
    {
        /// <summary>
        /// Public, and passed to each entry built in Setup; each entry's command navigates through
        /// this same manager.
        /// </summary>
        public INavigationManager NavigationManager { get; }

        public ObservableCollection<OptionsFlyoutItem> Items { get; private set; }

        public HowToPlayOptionsViewModel(INavigationManager navigationManager)
        {
            NavigationManager = navigationManager;

            Items = new ObservableCollection<OptionsFlyoutItem>();
        }

        /// <summary>
        /// Read again from localization on every get, with no change notification.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("HowToPlay/Text");
            }
        }

        public Task Setup()
        {
            // Only Logo, Title and NavigationTarget are set here. Command keeps the constructor
            // default, which reads NavigationTarget when it runs, so the value set here after the
            // constructor is the one passed on navigation.
            var settingsItems = new Collection<OptionsFlyoutItem>
                                    {
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/klondike_icon.png"),
                                                Title = LocalizationManager.Instance.KlondikeGameTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.Klondike
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/spider_icon.png"),
                                                Title = LocalizationManager.Instance.SpiderGameTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.Spider
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/freecell_icon.png"),
                                                Title = LocalizationManager.Instance.FreecellGameTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.Freecell
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/pyramid_icon.png"),
                                                Title = LocalizationManager.Instance.PyramidGameTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.Pyramid
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/tripeaks_icon.png"),
                                                Title = LocalizationManager.Instance.TripeaksGameTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.Tripeaks
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/dc_icon.png"),
                                                Title = LocalizationManager.Instance.DailyChallengeTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.DailyChallenges
                                            },
                                        new OptionsFlyoutItem(NavigationManager)
                                            {
                                                Logo = new Uri("ms-appx:///Assets/Icons/star-club_icon.png"),
                                                Title = LocalizationManager.Instance.StarClubTitle,
                                                NavigationTarget = HowToPlayNavigationTarget.StarClub
                                            },

                                    };
            // Entry creation happens on the calling thread, and only the additions to the bound
            // collection go through UITask.Run, whose task is returned for awaiting.
            return UITask.Run
            (
                () =>
                {
                    BindCollectionItems(settingsItems);
                }
            );
        }

        /// <summary>
        /// Adding one entry at a time gives the bound list one insert notification for each of the
        /// seven entries, in the order listed above.
        /// </summary>
        private void BindCollectionItems(System.Collections.Generic.IEnumerable<OptionsFlyoutItem> collection)
        {
            foreach (var item in collection)
            {
                Items.Add(item);
            }
        }

        /// <summary>
        /// Clear runs first so a bound view sees the list emptied; once Items is null,
        /// BindCollectionItems would throw, so this ends the view model's use.
        /// </summary>
        public override void Cleanup()
        {
            Items.Clear();
            Items = null;
            base.Cleanup();
        }
    }

    #region HowToPlayItem & ItemViewModels
    #region ItemViewModel
    /// <summary>
    /// A plain bindable holder: every setter raises PropertyChanged even for an unchanged value,
    /// unlike the equality-checked title on the credits page.
    /// </summary>
    public class HowToPlayItemViewModel : ObservableObject
    {
        private string _title;
        private string _description;
        private Uri _image;

        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                // The raised name must match the property name exactly, or bindings on Title stop
                // updating.
                RaisePropertyChanged("Title");
            }
        }

        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged("Description");
            }
        }

        public Uri Image
        {
            get { return _image; }
            set
            {
                _image = value;
                RaisePropertyChanged("Image");
            }
        }
    }
    #endregion
    #endregion
}

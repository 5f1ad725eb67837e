/*
 * Holds what a tile displays: collections completed out of a total, stars earned, a flag for new
 * collections, and a fixed sticker label. Each settable property keeps its value in a backing
 * field and raises a change notification only when the value differs.
 */
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Localization;

namespace Torrarex.Solitaire.ViewModel.MainPage
{
    public class StarClubTileViewModel : ViewModelBase
    {
        public StarClubTileViewModel()
        {
        }

        private int _collectionsCompleted;
        public int CollectionsCompleted
        {
            get
            {
                return _collectionsCompleted;
            }
            set
            {
                // Setting 5 when the field already holds 5 returns here, so no notification is
                // raised.
                if (value == _collectionsCompleted)
                {
                    return;
                }
                _collectionsCompleted = value;
                // The field is assigned before notifying, so a listener that reads
                // CollectionsCompleted gets the new value.
                RaisePropertyChanged(nameof(CollectionsCompleted));
            }
        }

        private int _starsEarned;
        public int StarsEarned
        {
            get
            {
                return _starsEarned;
            }
            set
            {
                if (value == _starsEarned)
                {
                    return;
                }
                _starsEarned = value;
                RaisePropertyChanged(nameof(StarsEarned));
            }
        }

        private bool _hasNewCollections;
        public bool HasNewCollections
        {
            get
            {
                return _hasNewCollections;
            }
            set
            {
                // Writing true twice raises only one notification.
                if (value == _hasNewCollections)
                {
                    return;
                }
                _hasNewCollections = value;
                RaisePropertyChanged(nameof(HasNewCollections));
            }
        }

        private int _totalCollections;
        public int TotalCollections
        {
            get
            {
                return _totalCollections;
            }
            set
            {
                if (value == _totalCollections)
                {
                    return;
                }
                _totalCollections = value;
                RaisePropertyChanged(nameof(TotalCollections));
            }
        }

        /// <summary>
        /// The initializer runs once per instance, so the text is captured at construction and
        /// never re-notified, even if NewText later changes.
        /// </summary>
        public string SmallStickerText { get; } = CoreLocalizationManager.Instance.NewText;

    }
}

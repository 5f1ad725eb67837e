// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): a page view model with a header, an image and a star figure.
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Navigation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.Core.Mvvm
{
    public class CollectionViewModelBase : NavigationAwareViewModelBase
    {
        private string _header;
        private Visibility _imageVisibility = Visibility.Collapsed;
        private string _starStatistic;
        private Brush _backgroundColor;

        public CollectionViewModelBase(INavigationManager navigationManager, KeyboardProcessor keyboardProcessor)
            : base(navigationManager, keyboardProcessor)
        {
        }

        public AudioManager AudioManager { get; set; }

        public string Header
        {
            get { return _header; }
            set { _header = value; RaisePropertyChanged(); }
        }

        public Visibility ImageVisibility
        {
            get { return _imageVisibility; }
            set { _imageVisibility = value; RaisePropertyChanged(); }
        }

        public string StarStatistic
        {
            get { return _starStatistic; }
            set { _starStatistic = value; RaisePropertyChanged(); }
        }

        public Brush BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; RaisePropertyChanged(); }
        }
    }
}

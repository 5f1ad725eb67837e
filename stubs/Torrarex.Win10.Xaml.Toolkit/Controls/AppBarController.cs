// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls): the state and commands of a game page's app bar.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Torrarex.Win10.Xaml.Toolkit.Controls
{
    /// <summary>
    /// Whether the game page's app bar is enabled and open, and the commands of its buttons; changes are raised
    /// through PropertyChanged for the bar bound to it.
    /// </summary>
    public class AppBarController : INotifyPropertyChanged
    {
        private bool _appBarEnabled;
        private bool _appBarIsOpen;
        private ICommand _makeChallenge;
        private ICommand _howToPlay;
        private ICommand _hint;
        private ICommand _dealNewGame;
        private ICommand _showOptions;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool AppBarEnabled { get => _appBarEnabled; set => Set(ref _appBarEnabled, value); }
        public bool AppBarIsOpen { get => _appBarIsOpen; set => Set(ref _appBarIsOpen, value); }
        public ICommand MakeChallenge { get => _makeChallenge; set => Set(ref _makeChallenge, value); }
        public ICommand HowToPlay { get => _howToPlay; set => Set(ref _howToPlay, value); }
        public ICommand Hint { get => _hint; set => Set(ref _hint, value); }
        public ICommand DealNewGame { get => _dealNewGame; set => Set(ref _dealNewGame, value); }
        public ICommand ShowOptions { get => _showOptions; set => Set(ref _showOptions, value); }

        /// <summary>
        /// Closes and disables the bar, drops the commands and the PropertyChanged subscribers.
        /// </summary>
        public void Cleanup()
        {
            AppBarIsOpen = false;
            AppBarEnabled = false;
            MakeChallenge = HowToPlay = Hint = DealNewGame = ShowOptions = null;
            PropertyChanged = null;
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

// The app's own main-page tile (Torrarex.Solitaire.ViewModel.MainPage), missing from the first commit.
using System;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.MainPage
{
    /// <summary>
    /// A tile of the main page: its title, a line of figures, and where choosing it leads (a game's mode, or a page
    /// with its navigation parameter).
    /// </summary>
    public class MainPageTile : ObservableObject
    {
        private string _text;

        public MainPageTile(string title, Type pageType, object parameter = null, string mode = null)
        {
            Title = title;
            PageType = pageType;
            Parameter = parameter;
            Mode = mode;
        }

        public string Title { get; }

        /// <summary>
        /// The game's mode name (what the engine and the statistics name it); null for a tile that is no game.
        /// </summary>
        public string Mode { get; }

        public Type PageType { get; }

        public object Parameter { get; }

        public string Text
        {
            get { return _text; }
            set
            {
                if (_text == value)
                {
                    return;
                }
                _text = value;
                RaisePropertyChanged();
            }
        }
    }
}

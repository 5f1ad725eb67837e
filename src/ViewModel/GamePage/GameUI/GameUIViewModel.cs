using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.GamePage.GameUI
{
    /// <summary>
    /// The classic game UI's view model: which mode's UI it shows.
    /// </summary>
    public class GameUIViewModel : ViewModelBase
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        /// <summary>
        /// The designer's instance: no game, so no mode.
        /// </summary>
        public GameUIViewModel()
        {
        }

        [CLSCompliant(false)]
        public GameUIViewModel(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }

        /// <summary>
        /// The mode of the game started last (one of GameModes' names); null without a game.
        /// </summary>
        public string GameModeName => _gamePlay?.GameModeName;
    }
}

using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.GamePage.GameDCUI
{
    /// <summary>
    /// The challenge game UI's view model. The challenge HUD it shows reads the game through the challenge type's own
    /// view model, and the goal through the page's view model (GameDCUI.Setup).
    /// </summary>
    public class GameDCUIViewModel : ViewModelBase
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        /// <summary>
        /// The designer's instance: no game.
        /// </summary>
        public GameDCUIViewModel()
        {
        }

        [CLSCompliant(false)]
        public GameDCUIViewModel(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }
    }
}

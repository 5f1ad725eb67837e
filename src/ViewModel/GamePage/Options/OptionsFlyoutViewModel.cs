using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// What the options panel shows: the running game's mode options (disabled in a challenge), then the common
    /// options.
    /// </summary>
    public class OptionsFlyoutViewModel : ViewModelBase
    {
        private ISolitaireGamePlayFacade _gamePlay;

        public OptionsFlyoutViewModel()
        {
        }

        public OptionsFlyoutViewModel(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }

        /// <summary>
        /// False once cleaned up.
        /// </summary>
        public bool IsAlive { get; private set; } = true;

        /// <summary>
        /// The mode of the game running under the menu; null when none is.
        /// </summary>
        public string GameModeName =>
            _gamePlay != null && _gamePlay.GetGameState() != GameState.NotStarted ? _gamePlay.GameModeName : null;

        /// <summary>
        /// Whether the running game is a challenge (daily challenge or Star Club), whose options are fixed.
        /// </summary>
        public bool IsChallenge
        {
            get
            {
                string challengeType = null;
                _gamePlay?.GetChallengeType(out challengeType);
                return !string.IsNullOrEmpty(challengeType);
            }
        }

        public override void Cleanup()
        {
            IsAlive = false;
            _gamePlay = null;
            base.Cleanup();
        }
    }
}

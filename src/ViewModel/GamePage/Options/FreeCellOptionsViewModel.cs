using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Popup;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// FreeCell: plays a numbered deal (the seed) in the running game.
    /// </summary>
    public class FreeCellOptionsViewModel : GameOptionsViewModel<FreeCellGameOptions>
    {
        public FreeCellOptionsViewModel(ISolitaireGamePlayFacade gamePlay, AudioManager audioManager,
            IPopupService popupService, KeyboardProcessor keyboardProcessor)
            : base("FreeCell", null, gamePlay, audioManager)
        {
        }

        public string PlayText => LocalizationManager.Instance.GetLocalizedString("Play/Content");

        /// <summary>
        /// Whether the game takes keys (off while the seed is typed).
        /// </summary>
        public bool GamePlayKeyboardEnabled
        {
            set
            {
                if (GamePlay != null)
                {
                    GamePlay.KeyboardEnabled = value;
                }
            }
        }

        /// <summary>
        /// Deals the numbered game; a game in progress is left and counted as lost. Later deals are random again.
        /// </summary>
        public void PlaySeed(int seed)
        {
            if (GamePlay == null)
            {
                return;
            }

            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            var state = GamePlay.GetGameState();
            if (state == GameState.InProgress || state == GameState.Paused)
            {
                GamePlay.SaveStatisticForMannuallyResetedGame();
            }

            var options = GamePlay.GetCurrentOptions() as IGameOptions ?? Options;
            GamePlay.SetOptions(new FreeCellGameOptions { Seed = seed }, false);
            GamePlay.StartNewGame();
            GamePlay.SetOptions(options, false);
            OnUpdated();
        }
    }
}

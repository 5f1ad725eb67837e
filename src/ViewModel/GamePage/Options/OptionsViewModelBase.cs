using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// The base of a game mode's options: the game they apply to and the sounds of the panel.
    /// </summary>
    public abstract class OptionsViewModelBase : ViewModelBase
    {
        protected OptionsViewModelBase(ISolitaireGamePlayFacade gamePlay, AudioManager audioManager)
        {
            GamePlay = gamePlay;
            AudioManager = audioManager;
        }

        public AudioManager AudioManager { get; }

        protected ISolitaireGamePlayFacade GamePlay { get; private set; }

        public override void Cleanup()
        {
            GamePlay = null;
            base.Cleanup();
        }
    }
}

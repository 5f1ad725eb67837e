using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Popup;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// The base of a game mode's options: the game they apply to and the services the panel uses.
    /// </summary>
    public abstract class OptionsViewModelBase : ViewModelBase
    {
        protected OptionsViewModelBase(ISolitaireGamePlayFacade gamePlay, AudioManager audioManager,
            IPopupService popupService, KeyboardProcessor keyboardProcessor)
        {
            GamePlay = gamePlay;
            AudioManager = audioManager;
            PopupService = popupService;
            KeyboardProcessor = keyboardProcessor;
        }

        public AudioManager AudioManager { get; }

        protected ISolitaireGamePlayFacade GamePlay { get; private set; }

        protected IPopupService PopupService { get; }

        protected KeyboardProcessor KeyboardProcessor { get; }

        public override void Cleanup()
        {
            GamePlay = null;
            base.Cleanup();
        }
    }
}

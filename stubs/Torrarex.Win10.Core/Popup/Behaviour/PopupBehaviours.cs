// Replacement of the maker's core library (Torrarex.Win10.Core.Popup.Behaviour): what a popup does to its surroundings, and the confirmation results.
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.Popup.Base;

namespace Torrarex.Win10.Core.Popup.Behaviour
{
    public interface IPopupBehaviour
    {
        void OnShown(PopupBase popup);

        void OnClosed(PopupBase popup);
    }

    /// <summary>
    /// Leaves everything around the popup as it is.
    /// </summary>
    public class DefaultPopupBehaviour : IPopupBehaviour
    {
        public virtual void OnShown(PopupBase popup)
        {
        }

        public virtual void OnClosed(PopupBase popup)
        {
        }
    }

    /// <summary>
    /// Pauses a game in progress when the popup is shown.
    /// </summary>
    public class GamePauseBehaviour : DefaultPopupBehaviour
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        public GamePauseBehaviour(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }

        public override void OnShown(PopupBase popup)
        {
            if (_gamePlay != null && _gamePlay.GetGameState() == GameState.InProgress)
                _gamePlay.PauseGame();
        }
    }

    /// <summary>
    /// The reasons a confirmation popup closes with.
    /// </summary>
    public static class ConfirmationResult
    {
        public const string Continue = "ConfirmationResult.Continue";
        public const string Cancel = "ConfirmationResult.Cancel";
    }
}

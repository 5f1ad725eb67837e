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
    /// Pauses a game in progress when the popup is shown, and goes on with it when the popup closes.
    /// </summary>
    public class GamePauseBehaviour : DefaultPopupBehaviour
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;
        private bool _paused;

        public GamePauseBehaviour(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }

        public override void OnShown(PopupBase popup)
        {
            _paused = _gamePlay != null && _gamePlay.GetGameState() == GameState.InProgress;
            if (_paused)
            {
                _gamePlay.InputEnabled = false;
                _gamePlay.PauseGame();
            }
        }

        public override void OnClosed(PopupBase popup)
        {
            // Turning the input back on resumes a paused game.
            if (_paused && _gamePlay.GetGameState() == GameState.Paused)
                _gamePlay.InputEnabled = true;
            _paused = false;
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

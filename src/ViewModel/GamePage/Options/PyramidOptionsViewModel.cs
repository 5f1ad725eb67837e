/*
 * Shows Pyramid's single stored flag, TimerOn, as a two-entry choice. The index is computed from
 * the flag rather than stored, and each change goes through the base class's Change, which saves
 * the options and raises Updated.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Popup;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// Pyramid: standard or timed.
    /// </summary>
    public class PyramidOptionsViewModel : GameOptionsViewModel<PyramidGameOptions>
    {
        public PyramidOptionsViewModel(IGameOptionService gameOptionService, ISolitaireGamePlayFacade gamePlay,
            AudioManager audioManager, IPopupService popupService, KeyboardProcessor keyboardProcessor)
            : base("Pyramid", gameOptionService, gamePlay, audioManager)
        {
        }

        /// <summary>
        /// Standard (index 0), then timed (index 1).
        /// </summary>
        public List<string> Modes { get; } = new List<string>
        {
            LocalizationManager.Instance.GetLocalizedString("Standard/Content"),
            LocalizationManager.Instance.GetLocalizedString("Timed/Content")
        };

        public int ModeIndex
        {
            get { return Options.TimerOn ? 1 : 0; }
            // Only 1 turns the timer on; any other index, 0 included, means standard. Example:
            // choosing 1 sets TimerOn true, and the getter then returns 1.
            set { Change(ModeIndex, value, o => o.TimerOn = value == 1); }
        }
    }
}

/*
 * Binds Klondike's three option controls to the stored KlondikeGameOptions through the base class.
 * Each index property reads its enum field as an int. Its setter hands Change the current index,
 * the new one and an assignment, and Change saves only when the two differ. The order of the
 * string lists must follow the enum values, since a list position is cast straight to the enum.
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
    /// Klondike: cards per draw, scoring and the timer.
    /// </summary>
    public class KlondikeOptionsViewModel : GameOptionsViewModel<KlondikeGameOptions>
    {
        /// <summary>
        /// The popup service and keyboard processor are accepted but not stored; only the mode
        /// name, option service, game play and audio reach the base.
        /// </summary>
        public KlondikeOptionsViewModel(IGameOptionService gameOptionService, ISolitaireGamePlayFacade gamePlay,
            AudioManager audioManager, IPopupService popupService, KeyboardProcessor keyboardProcessor)
            : base("Klondike", gameOptionService, gamePlay, audioManager)
        {
        }

        /// <summary>
        /// The draw choices, in KlondikeCardsPerDraw order.
        /// </summary>
        public List<string> DrawModes { get; } = new List<string>
        {
            LocalizationManager.Instance.GetLocalizedString("Draw1/Content"),
            LocalizationManager.Instance.GetLocalizedString("Draw3/Content")
        };

        /// <summary>
        /// The scoring choices, in KlondikeScoringType order.
        /// </summary>
        public List<string> ScoringModes { get; } = new List<string>
        {
            LocalizationManager.Instance.GetLocalizedString("Standard/Content"),
            LocalizationManager.Instance.GetLocalizedString("LasVegas_Title/Content"),
            LocalizationManager.Instance.GetLocalizedString("CumulativeLasVegas_Title/Content")
        };

        public string TimerText => LocalizationManager.Instance.GetLocalizedString("Timed/Content");

        public int DrawIndex
        {
            get { return (int)Options.CardsPerDraw; }
            // Example: picking the second entry of DrawModes gives 1; if the stored draw is not
            // already 1, Change writes (KlondikeCardsPerDraw)1 and saves.
            set { Change(DrawIndex, value, o => o.CardsPerDraw = (KlondikeCardsPerDraw)value); }
        }

        public int ScoringIndex
        {
            get { return (int)Options.ScoringType; }
            set { Change(ScoringIndex, value, o => o.ScoringType = (KlondikeScoringType)value); }
        }

        public bool TimerOn
        {
            get { return Options.TimerOn; }
            // The lambda captures value, so when Change calls set(Options) it writes the new flag
            // into the loaded options object before saving.
            set { Change(TimerOn, value, o => o.TimerOn = value); }
        }
    }
}

/*
 * Maps Spider's suit setting between its stored enum and the position in a three-entry list. The
 * getter casts NumberOfSuits to int and the setter casts it back. The setter hands the assignment
 * to the base class's Change, so the options are saved only when the index really changes.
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
    /// Spider: the number of suits.
    /// </summary>
    public class SpiderOptionsViewModel : GameOptionsViewModel<SpiderGameOptions>
    {
        public SpiderOptionsViewModel(IGameOptionService gameOptionService, ISolitaireGamePlayFacade gamePlay,
            AudioManager audioManager, IPopupService popupService, KeyboardProcessor keyboardProcessor)
            : base("Spider", gameOptionService, gamePlay, audioManager)
        {
        }

        /// <summary>
        /// The suit choices, in SpiderNumberOfSuits order.
        /// </summary>
        public List<string> SuitModes { get; } = new List<string>
        {
            LocalizationManager.Instance.GetLocalizedString("OneSuit/Content"),
            LocalizationManager.Instance.GetLocalizedString("TwoSuits/Content"),
            LocalizationManager.Instance.GetLocalizedString("FourSuits/Content")
        };

        public int SuitsIndex
        {
            get { return (int)Options.NumberOfSuits; }
            // The index is the enum's underlying value, not a suit count, so SuitModes must list
            // its entries in the order of SpiderNumberOfSuits' values. Example: index 2 stores the
            // member whose value is 2, which the list shows as four suits.
            set { Change(SuitsIndex, value, o => o.NumberOfSuits = (SpiderNumberOfSuits)value); }
        }
    }
}

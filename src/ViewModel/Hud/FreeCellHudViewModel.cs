using System;
using Torrarex.Solitaire.GamePlayApi;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    /// <summary>
    /// FreeCell needs nothing beyond the shared score, time and button behavior.
    /// </summary>
    public sealed class FreeCellHudViewModel : HudViewModelBase
    {
        [CLSCompliant(false)]
        public FreeCellHudViewModel(ISolitaireGamePlayFacade gamePlay) : base(gamePlay)
        {
        }
    }
}

/*
 * Card-play challenge HUD that adds no counters of its own; when the challenge has no move limit,
 * it forces the timer on regardless of the facade's timer setting.
 */
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class PlayCardChallengeViewModel : ChallengeViewModelBase
    {
        #region Constructs
        [CLSCompliant(false)]
        public PlayCardChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
            :
                base(facade, navigationManager)
        {
            if (_facade.MovesAllowed == 0)
            {
                EnabledTimer = true;
            }
        }
        #endregion
    }
}

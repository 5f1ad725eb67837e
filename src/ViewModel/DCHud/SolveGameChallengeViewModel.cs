/*
 * Solve-game challenge HUD with no counters of its own; with no move limit, it turns the timer on
 * even if the facade's timer setting is off.
 */
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class SolveGameChallengeViewModel : ChallengeViewModelBase
    {
        [CLSCompliant(false)]
        public SolveGameChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
            :
                base(facade, navigationManager)
        {
            if (_facade.MovesAllowed == 0)
            {
                EnabledTimer = true;
            }           
        }
    }
}

/*
 * A sealed challenge view model with no members of its own; its constructor hands the game-play
 * facade and navigation manager straight to ChallengeViewModelBase, which supplies all behavior.
 */
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Navigation;
using System;
using Windows.UI.Xaml.Media;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class CardToCardChallengeViewModel : ChallengeViewModelBase
    {
        #region CDTOR

        [CLSCompliant(false)]
        public CardToCardChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager) : base(facade, navigationManager)
        {
        }

        #endregion

    }
}

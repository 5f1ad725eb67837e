/*
 * Adds a completed-boards counter to the challenge HUD, reading BoardsCompleted from the facade as
 * ready-made text. The value is set directly in the constructor and then refreshed on each facade
 * update, ahead of the shared base refresh.
 */
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class ClearBoardsChallengeViewModel : ChallengeViewModelBase
    {
        #region Fields
        private string _boardsTitle;
        private string _boardsValue;
        #endregion

        [CLSCompliant(false)]
        public ClearBoardsChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
            :
                base(facade, navigationManager)
        {
            BoardsTitle = LocalizationManager.Instance.GetLocalizedString("Boards_Capitalized");
            // Runs after the base constructor has already subscribed Update, so from this point an
            // update can also replace the boards value.
            BoardsValue = _facade.BoardsCompleted;
        }

        protected override void Update(object sender, EventArgs e)
        {
            // Boards are refreshed before the base moves, deals and button state.
            UITask.Run(() => BoardsValue = _facade.BoardsCompleted);
            base.Update(sender, e);
        }
    
        #region Properties
        public string BoardsTitle
        {
            get { return _boardsTitle; }
            set
            {
                _boardsTitle = value;
                RaisePropertyChanged("BoardsTitle");
            }
        }
        
        public string BoardsValue
        {
            get { return _boardsValue; }
            set
            {
                _boardsValue = value;
                RaisePropertyChanged("BoardsValue");
            }
        }
        #endregion

    }
}

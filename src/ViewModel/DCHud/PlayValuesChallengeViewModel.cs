/*
 * Adds a panel to the challenge HUD. Its title is localized from a key the facade picks for the
 * card value in play, and its value is the facade's count of plays left, supplied as text. The
 * value is refreshed after each shared base update.
 */
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class PlayValuesChallengeViewModel : ChallengeViewModelBase
    {
        #region Fields
        private string _panelTitle;
        private string _panelValue;
        #endregion

        #region Properties
        public string PanelTitle
        {
            get { return _panelTitle; }
            set
            {
                _panelTitle = value;
                RaisePropertyChanged("PanelTitle");
            }
        }
        public string PanelValue
        {
            get { return _panelValue; }
            set
            {
                _panelValue = value;
                RaisePropertyChanged("PanelValue");
            }
        }
        #endregion

        #region Constructs
        [CLSCompliant(false)]
        public PlayValuesChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
            :
                base(facade, navigationManager)
        {
            // The title is fixed during construction; only PanelValue changes later.
            PanelTitle = LocalizationManager.Instance.GetLocalizedString(facade.GetCardValueKey());
            PanelValue = facade.GetNumberPlayedLeft();
        }

        protected override void Update(object sender, EventArgs e)
        {
            base.Update(sender, e);

            // Runs after the base refresh, and the lambda rereads the facade itself.
            UITask.Run(() => PanelValue = _facade.GetNumberPlayedLeft());
        }
        #endregion
    }
}

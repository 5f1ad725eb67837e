/*
 * Adds a cleared-rows counter to the challenge HUD, formatting the facade's RowsCleared count with
 * the current UI culture. The counter is filled once during construction and again after each
 * shared base refresh in Update.
 */
using System;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class ClearRowsChallengeViewModel : ChallengeViewModelBase
    {
        #region Fields
        private string _rowsTitle;
        private string _rowsValue;
        #endregion

        #region Properties
        public string RowsTitle
        {
            get { return _rowsTitle; }
            set
            {
                _rowsTitle = value;
                RaisePropertyChanged("RowsTitle");
            }
        }
        public string RowsValue
        {
            get { return _rowsValue; }
            set
            {
                _rowsValue = value;
                RaisePropertyChanged("RowsValue");
            }
        }
        #endregion

        [CLSCompliant(false)]
        public ClearRowsChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager)
            :
                base(facade, navigationManager)
        {
            RowsTitle = LocalizationManager.Instance.GetLocalizedString("RowsCleared_Title/Text");

            // Unlike the title, the initial value goes through UITask.Run, the same path Update
            // uses later.
            UITask.Run(() => RowsValue = _facade.RowsCleared.ToString(CultureInfo.CurrentUICulture)); 
        }


        protected override void Update(object sender, EventArgs e)
        {
            // The base refresh runs first, so the rows update is requested after the moves, deals
            // and button updates.
            base.Update(sender, e);

            UITask.Run(() => RowsValue = _facade.RowsCleared.ToString(CultureInfo.CurrentUICulture));
        }
    }
}

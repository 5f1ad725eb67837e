/*
 * TriPeaks HUD that adds deals-left and boards-completed counters to the shared base, with no
 * timer visibility. Deal events refresh the deals-left text, and general updates refresh
 * boards-completed before the base updates the undo and solve buttons. Cleanup detaches the deal
 * handler and then lets the base remove its subscriptions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    public sealed class TriPeaksHudViewModel : HudViewModelBase
    {
        private string _boardsComplete;
        private string _dealsLeft;
        private string _dealsLeftTitle;
        private string _boardsCompleteTitle;
        /// <summary>
        /// Refers to the same facade object as the base's _gamePlay; this class uses it for the
        /// deal event and the two counters.
        /// </summary>
        private readonly ISolitaireGamePlayFacade _facade;

        public string DealsLeft
        {
            get { return _dealsLeft; }
            set
            {
                _dealsLeft = value;
                RaisePropertyChanged(nameof(DealsLeft));
            }
        }

        public string DealsLeftTitle
        {
            get { return _dealsLeftTitle; }
            set
            {
                _dealsLeftTitle = value;
                RaisePropertyChanged(nameof(DealsLeftTitle));
            }
        }

        public string BoardsComplete
        {
            get { return _boardsComplete; }
            set
            {
                _boardsComplete = value;
                RaisePropertyChanged(nameof(BoardsComplete));
            }
        }

        public string BoardsCompleteTitle
        {
            get { return _boardsCompleteTitle; }
            set
            {
                _boardsCompleteTitle = value;
                RaisePropertyChanged(nameof(BoardsCompleteTitle));
            }
        }

        [CLSCompliant(false)]
        public TriPeaksHudViewModel(ISolitaireGamePlayFacade facade) : base(facade)
        {
            _facade = facade;

            _facade.OnDealEvent += OnDealEvent;

            DealsLeftTitle = LocalizationManager.Instance.GetLocalizedString("DealsLeft_Lower/Text");
            BoardsCompleteTitle = LocalizationManager.Instance.GetLocalizedString("BoardsComplete_Lower/Text");

            // Formatted with "n0" under the current culture, so 12 deals left shows "12", and 1500
            // shows "1,500" in en-US.
            DealsLeft = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.GetDealsLeft());

            BoardsComplete = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.BoardsCompleted);
        }

        private void OnDealEvent(object sender, EventArgs e)
        {
            var value = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.GetDealsLeft());
            // The count is read and formatted when the deal event arrives; only the property
            // assignment waits for the UI.
            UITask.Run(() => DealsLeft = value);
        }

        protected override void GamePlayOnOnUpdatedEvent(object sender, EventArgs e)
        {
            // BoardsCompleted is read when the queued lambda runs and is assigned without the "n0"
            // formatting the constructor applies.
            UITask.Run(() => BoardsComplete = _facade.BoardsCompleted);

            // This override is what the base constructor's subscription invokes. Calling the base
            // keeps the undo and solve visibility updates.
            base.GamePlayOnOnUpdatedEvent(sender, e);
        }

        public override void Cleanup()
        {
            // Only the deal handler needs removing here, because this class attaches no other
            // events itself.
            _facade.OnDealEvent -= OnDealEvent;

            base.Cleanup();
        }
    }
}

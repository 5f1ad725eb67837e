/*
 * Pyramid HUD that adds deals-left and boards-completed counters, plus a timer visibility tied to
 * PyramidGameOptions. The constructor fills both counters from the facade and subscribes to deal
 * and option-change events. Each deal refreshes the deals-left text, and each general update
 * refreshes boards-completed before the base's button logic runs. Cleanup removes the two
 * subscriptions added here before the base removes its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    public sealed class PyramidHudViewModel : HudViewModelBase
    {
        private Visibility _timerVisibility;
        private string _boardsComplete;
        private string _dealsLeft;
        private string _dealsLeftTitle;
        private string _boardsCompleteTitle;
        /// <summary>
        /// Refers to the same facade object as the base's _gamePlay; this class uses both names for
        /// it.
        /// </summary>
        private readonly ISolitaireGamePlayFacade _facade;

        public Visibility TimerVisibility
        {
            get { return _timerVisibility; }
            set
            {
                _timerVisibility = value;
                RaisePropertyChanged(nameof(TimerVisibility));
            }
        }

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
        public PyramidHudViewModel(ISolitaireGamePlayFacade facade) : base(facade)
        {
            _facade = facade;

            _facade.OnDealEvent += OnDealEvent;

            DealsLeftTitle = LocalizationManager.Instance.GetLocalizedString("DealsLeft_Lower/Text");
            BoardsCompleteTitle = LocalizationManager.Instance.GetLocalizedString("BoardsComplete_Lower/Text");

            // Formatted with "n0" under the current culture: 3 deals left shows "3", and 1500
            // shows "1,500" in en-US.
            DealsLeft = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.GetDealsLeft());

            BoardsComplete = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.BoardsCompleted);

            _facade.GameOptionsChanged += GamePlayOptionsChanged;

            UpdateTimerVisibility();
        }

        private void GamePlayOptionsChanged(object sender, object e)
        {
            UpdateTimerVisibility();
        }

        private void UpdateTimerVisibility()
        {
            var options = _gamePlay.GetCurrentOptions() as PyramidGameOptions;
            // When the options are not PyramidGameOptions, the cast gives null and the timer stays
            // visible.
            UITask.Run(() => TimerVisibility = options == null || options.TimerOn ? Visibility.Visible : Visibility.Collapsed);
        }

        private void OnDealEvent(object sender, EventArgs e)
        {
            // Formatted on the event's thread; only the assignment is queued for the UI.
            var value = string.Format(CultureInfo.CurrentCulture, "{0:n0}", _facade.GetDealsLeft());
            UITask.Run(() => DealsLeft = value);
        }

        protected override void GamePlayOnOnUpdatedEvent(object sender, EventArgs e)
        {
            // BoardsCompleted is read when the queued assignment runs. Here it is assigned as is,
            // whereas the constructor formats it with "n0".
            UITask.Run(() => BoardsComplete = _facade.BoardsCompleted);

            // Because this overrides the virtual handler, it is what the base constructor's
            // subscription calls. Calling the base keeps the undo and solve visibility updates.
            base.GamePlayOnOnUpdatedEvent(sender, e);
        }

        public override void Cleanup()
        {
            // Detaches the deal and options handlers added here before the base removes its own
            // subscriptions.
            _facade.OnDealEvent -= OnDealEvent;
            _facade.GameOptionsChanged -= GamePlayOptionsChanged;

            base.Cleanup();
        }
    }
}

/*
 * Klondike HUD that adds a timer visibility driven by the current KlondikeGameOptions on top of
 * the shared base behaviour. It updates that visibility when the view model is built and whenever
 * the facade reports changed options.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    public sealed class KlondikeHudViewModel : HudViewModelBase
    {
        private Visibility _timerVisibility;

        public Visibility TimerVisibility
        {
            get { return _timerVisibility; }
            set
            {
                _timerVisibility = value;
                RaisePropertyChanged(nameof(TimerVisibility));
            }
        }

        [CLSCompliant(false)]
        public KlondikeHudViewModel(ISolitaireGamePlayFacade gamePlay) : base(gamePlay)
        {
            // This private handler has the same name as the base's virtual one but hides it rather
            // than overriding it. The base constructor has already attached the base version, so
            // on each update both run and set the same two visibilities.
            _gamePlay.OnUpdatedEvent += GamePlayOnOnUpdatedEvent;
            _gamePlay.GameOptionsChanged += GamePlayOptionsChanged;

            UpdateTimerVisibility();
        }

        private void GamePlayOptionsChanged(object sender, object e)
        {
            UpdateTimerVisibility();
        }

        private void UpdateTimerVisibility()
        {
            var options = _gamePlay.GetCurrentOptions() as KlondikeGameOptions;
            // The options object is fetched before queuing. When it is not KlondikeGameOptions,
            // the cast gives null and the timer stays visible.
            UITask.Run(() => TimerVisibility = options == null || options.TimerOn ? Visibility.Visible : Visibility.Collapsed);
        }

        private void GamePlayOnOnUpdatedEvent(object sender, EventArgs eventArgs)
        {
            UITask.Run(() => UndoButtonVisibility = _gamePlay.CanSolve ? Visibility.Collapsed : Visibility.Visible);
            UITask.Run(() => SolveButtonVisibility = _gamePlay.CanSolve && !_gamePlay.IsAutoSolving ? Visibility.Visible : Visibility.Collapsed);
        }

        public override void Cleanup()
        {
            // Detaches the two handlers added here; the base then removes its own six.
            _gamePlay.GameOptionsChanged -= GamePlayOptionsChanged;
            _gamePlay.OnUpdatedEvent -= GamePlayOnOnUpdatedEvent;

            base.Cleanup();
        }
    }
}

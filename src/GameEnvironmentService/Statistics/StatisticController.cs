// The app's own statistics controller (Torrarex.Solitaire.GameEnvironmentService.Statistics), missing from the first commit.
using System;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics
{
    public interface IStatisticController
    {
        /// <summary>
        /// True once the statistics include the game that ended last.
        /// </summary>
        bool IsStatisticCalculated { get; }

        event EventHandler StatisticCalculated;

        void Initialize();

        void Release();
    }

    /// <summary>
    /// While a classic game runs, brings the statistics up to date each time a game ends; the
    /// engine has recorded the game through the statistic service by then.
    /// </summary>
    public class StatisticController : IStatisticController
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;
        private readonly StatisticPresenter _presenter;

        public StatisticController(ISolitaireGamePlayFacade gamePlay, StatisticPresenter presenter)
        {
            _gamePlay = gamePlay;
            _presenter = presenter;
        }

        public bool IsStatisticCalculated { get; private set; }

        public event EventHandler StatisticCalculated;

        public void Initialize()
        {
            IsStatisticCalculated = false;
            _gamePlay.GameCompleted -= OnGameCompleted;
            _gamePlay.GameCompleted += OnGameCompleted;
            _gamePlay.OnNewGameStarted -= OnNewGameStarted;
            _gamePlay.OnNewGameStarted += OnNewGameStarted;
        }

        /// <summary>
        /// Stops following the game and rereads every variant, which also takes in deals
        /// abandoned without an end.
        /// </summary>
        public void Release()
        {
            _gamePlay.GameCompleted -= OnGameCompleted;
            _gamePlay.OnNewGameStarted -= OnNewGameStarted;
            _ = _presenter.Reload();
        }

        /// <summary>
        /// A new deal may have recorded the deal it abandoned: every variant is read again.
        /// </summary>
        private void OnNewGameStarted(object sender, EventArgs e)
        {
            _ = _presenter.Reload();
        }

        private async void OnGameCompleted(object sender, BaseSessionCompleteArgs args)
        {
            IsStatisticCalculated = false;
            await _presenter.Reload(args.StatisticKey);
            IsStatisticCalculated = true;
            StatisticCalculated?.Invoke(this, EventArgs.Empty);
        }
    }
}

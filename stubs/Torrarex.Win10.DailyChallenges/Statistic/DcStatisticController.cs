// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Statistic): the statistic controller of challenge games.
using System;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;

namespace Torrarex.Win10.DailyChallenges.Statistic
{
    /// <summary>
    /// A challenge game keeps no classic statistics: the statistic counts as calculated once the game completes.
    /// </summary>
    public class DcStatisticController : IStatisticController
    {
        private readonly ISolitaireGamePlayFacade _gamePlay;

        public DcStatisticController(ISolitaireGamePlayFacade gamePlay)
        {
            _gamePlay = gamePlay;
        }

        public event EventHandler StatisticCalculated;

        public bool IsStatisticCalculated { get; private set; }

        public void Initialize()
        {
            IsStatisticCalculated = false;
            _gamePlay.GameCompleted -= OnGameCompleted;
            _gamePlay.GameCompleted += OnGameCompleted;
        }

        public void Release() => _gamePlay.GameCompleted -= OnGameCompleted;

        private void OnGameCompleted(object sender, BaseSessionCompleteArgs e)
        {
            IsStatisticCalculated = true;
            StatisticCalculated?.Invoke(this, EventArgs.Empty);
        }
    }
}

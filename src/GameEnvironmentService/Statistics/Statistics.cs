// The app's own statistics service (Torrarex.Solitaire.GameEnvironmentService.Statistics), missing from the first commit.
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.DataService.Statistics;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics
{
    public interface IStatistics
    {
        IStatisticPresenter StatisticPresenter { get; }

        IStatisticController StatisticController { get; }
    }

    /// <summary>
    /// The classic games' statistics: the presenter that reads them and the controller that
    /// updates them when a game ends.
    /// </summary>
    public class Statistics : IStatistics
    {
        public Statistics(ISolitaireGamePlayFacade gamePlay, IStatisticService statisticService)
        {
            var presenter = new StatisticPresenter(statisticService);
            StatisticPresenter = presenter;
            StatisticController = new StatisticController(gamePlay, presenter);
        }

        public IStatisticPresenter StatisticPresenter { get; }

        public IStatisticController StatisticController { get; }
    }
}

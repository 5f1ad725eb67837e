/*
 * Gives read-only access to a TriPeaks statistic, built once by UserDataProvider from the
 * "TriPeaks" mode key. Each property goes to the wrapped object on every read.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class TriPeaksStatisticData : BaseStatisticData
    {
        private readonly TriPeakStatistic _triPeakStatistic;

        public TriPeaksStatisticData(BaseStatistic statisticData)
        {
            // The cast requires a TriPeakStatistic: any other concrete type throws
            // InvalidCastException when the provider builds this wrapper. A null object passes the
            // cast and fails on the first property read.
            _triPeakStatistic = (TriPeakStatistic)statisticData;
        }

        public int GamesPlayed
        {
            get
            {
                return _triPeakStatistic.GamesPlayed.Value;
            }
        }

        public int BoardsCleared
        {
            get
            {
                return _triPeakStatistic.BoardsCleared.Value;
            }
        }

        public int HighScore
        {
            get
            {
                return _triPeakStatistic.HighScore.Value;
            }
        }

        public int HighestBoardsCleared
        {
            get
            {
                return _triPeakStatistic.HighestBoardsCleared.Value;
            }
        }

        public int AverageBoards
        {
            get
            {
                // AverageBoards and AveragePeaks are plain ints read directly; the other counters
                // unwrap with .Value.
                return _triPeakStatistic.AverageBoards;
            }
        }

        public int HighestPeaksCleared
        {
            get
            {
                return _triPeakStatistic.HighestPeaksCleared.Value;
            }
        }

        public int PeaksCleared
        {
            get
            {
                return _triPeakStatistic.PeaksCleared.Value;
            }
        }

        public int AveragePeaks
        {
            get
            {
                return _triPeakStatistic.AveragePeaks;
            }
        }

        public int HighestChain
        {
            get
            {
                // HighestChain only reports its best value; this class has no matching total or
                // average for it.
                return _triPeakStatistic.HighestChain.Value;
            }
        }
    }
}

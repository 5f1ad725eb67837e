/*
 * Gives read-only access to a Pyramid statistic. UserDataProvider builds two of these wrappers,
 * one for the "PyramidTimed" mode key and one for "PyramidStandard". Getters read the wrapped
 * object on every access; they unwrap counts with .Value and read the averages directly.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class PyramidStatisticData : BaseStatisticData
    {
        private readonly PyramidStatistic _pyramidStatistic;

        public PyramidStatisticData(BaseStatistic statisticData)
        {
            // The cast requires a PyramidStatistic: any other concrete type throws
            // InvalidCastException when the provider builds this wrapper. A null object passes the
            // cast and fails on the first property read.
            _pyramidStatistic = (PyramidStatistic)statisticData;
        }

        public int GamesPlayed
        {
            get
            {
                return _pyramidStatistic.GamesPlayed.Value;
            }
        }

        public int Matches
        {
            get
            {
                return _pyramidStatistic.Matches.Value;
            }
        }

        public int HighScore
        {
            get
            {
                return _pyramidStatistic.HighScore.Value;
            }
        }

        public int RowsCleared
        {
            get
            {
                // This is exposed as RowsCleared but read from the wrapped RowCleared member.
                return _pyramidStatistic.RowCleared.Value;
            }
        }

        public int HighestBoardsCleared
        {
            get
            {
                return _pyramidStatistic.HighestBoardsCleared.Value;
            }
        }

        public int BoardsCleared
        {
            get
            {
                return _pyramidStatistic.BoardsCleared.Value;
            }
        }

        public int AverageBoardsCleared
        {
            get
            {
                // The three averages here, for boards, rows and matches, are plain ints, so they
                // need no .Value unwrap.
                return _pyramidStatistic.AverageBoardsCleared;
            }
        }

        public int HighestRowCleared
        {
            get
            {
                return _pyramidStatistic.HighestRowCleared.Value;
            }
        }

        public int AverageRowCleared
        {
            get
            {
                return _pyramidStatistic.AverageRowCleared;
            }
        }

        public int HighestMatches
        {
            get
            {
                return _pyramidStatistic.HighestMatches.Value;
            }
        }

        public int AverageMatches
        {
            get
            {
                return _pyramidStatistic.AverageMatches;
            }
        }
    }
}

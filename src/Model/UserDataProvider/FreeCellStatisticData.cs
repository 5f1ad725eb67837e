/*
 * Gives a read-only FreeCell view over a general statistic object, built by UserDataProvider from
 * the "FreeCell" mode key. Getters read the wrapped object on each access.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class FreeCellStatisticData : BaseStatisticData
    {
        private readonly FreeCellStatistic _freeCellStatistic;

        public FreeCellStatisticData(BaseStatistic statisticData)
        {
            // The explicit cast throws InvalidCastException during construction if the object is
            // another concrete type. A null object passes the cast and fails only on the first
            // property read.
            _freeCellStatistic = (FreeCellStatistic)statisticData;
        }

        public int GamesPlayed
        {
            get
            {
                // Counters are unwrapped through .Value, while WinPercentage and AverageTime are
                // read as plain ints.
                return _freeCellStatistic.GamesPlayed.Value;
            }
        }

        public int GamesWon
        {
            get
            {
                return _freeCellStatistic.GamesWon.Value;
            }
        }

        public int GamesLost
        {
            get
            {
                return _freeCellStatistic.GamesLost.Value;
            }
        }

        public int WinPercentage
        {
            get
            {
                return _freeCellStatistic.WinPercentage;
            }
        }

        public int BestTime
        {
            get
            {
                return _freeCellStatistic.BestTime.Value;
            }
        }

        public int AverageTime
        {
            get
            {
                return _freeCellStatistic.AverageTime;
            }
        }
    }
}

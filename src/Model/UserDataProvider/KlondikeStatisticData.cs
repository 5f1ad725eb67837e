/*
 * Defines the empty common base for all statistic wrappers, and the Klondike wrapper, which gives
 * read-only access to one Klondike mode's statistic. UserDataProvider builds six of these, one
 * around the presenter's result for each Klondike mode key.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    /// <summary>
    /// This class has no members; it only gives all the wrappers a shared type.
    /// </summary>
    public class BaseStatisticData
    {
    }

    public class KlondikeStatisticData : BaseStatisticData
    {
        private readonly KlondikeStatistic _klondikeStatistic;

        public KlondikeStatisticData(BaseStatistic statisticData)
        {
            // The cast requires a KlondikeStatistic: any other concrete type throws
            // InvalidCastException while the provider fills its slots. A null object passes the
            // cast and fails on the first property read.
            _klondikeStatistic = (KlondikeStatistic)statisticData;
        }

        public int GamesPlayed
        {
            get
            {
                // Each getter goes to the wrapped object on every read, so a wrapper built once
                // keeps showing current values.
                return _klondikeStatistic.GamesPlayed.Value;
            }
        }

        public int GamesWon
        {
            get
            {
                return _klondikeStatistic.GamesWon.Value;
            }
        }

        public int GamesLost
        {
            get
            {
                return _klondikeStatistic.GamesLost.Value;
            }
        }

        public int HighScore
        {
            get
            {
                return _klondikeStatistic.HighScore.Value;
            }
        }

        public int WinPercentage
        {
            get
            {
                return _klondikeStatistic.WinPercentage;
            }
        }

        public int CurrentWinningStreak
        {
            get
            {
                return _klondikeStatistic.CurrentWinningStreak.Value;
            }
        }

        public int LongestWinningStreak
        {
            get
            {
                return _klondikeStatistic.LongestWinningStreak.Value;
            }
        }

        public int LongestLosingStreak
        {
            get
            {
                return _klondikeStatistic.LongestLosingStreak.Value;
            }
        }

        public int AverageScore
        {
            get
            {
                // AverageScore, WinPercentage and AverageTime are read directly; the other getters
                // unwrap with .Value.
                return _klondikeStatistic.AverageScore;
            }
        }

        public int BestTime
        {
            get
            {
                return _klondikeStatistic.BestTime.Value;
            }
        }

        public int AverageTime
        {
            get
            {
                return _klondikeStatistic.AverageTime;
            }
        }
    }
}

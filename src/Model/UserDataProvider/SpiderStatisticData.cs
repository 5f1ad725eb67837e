/*
 * Gives read-only access to a Spider statistic. UserDataProvider builds three of these wrappers,
 * one each for the one-suit, two-suit and four-suit mode keys. Each wrapper reads its object on
 * every property access.
 */
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class SpiderStatisticData : BaseStatisticData
    {
        private readonly SpiderStatistic _spiderStatistic;

        public SpiderStatisticData(BaseStatistic statisticData)
        {
            // The cast requires a SpiderStatistic: any other concrete type throws
            // InvalidCastException when the provider builds this wrapper. A null object passes the
            // cast and fails on the first property read.
            _spiderStatistic = (SpiderStatistic)statisticData;
        }

        public int GamesPlayed
        {
            get
            {
                return _spiderStatistic.GamesPlayed.Value;
            }
        }

        public int GamesWon
        {
            get
            {
                return _spiderStatistic.GamesWon.Value;
            }
        }

        public int GamesLost
        {
            get
            {
                return _spiderStatistic.GamesLost.Value;
            }
        }

        public int HighScore
        {
            get
            {
                return _spiderStatistic.HighScore.Value;
            }
        }

        public int WinPercentage
        {
            get
            {
                // WinPercentage, AverageScore, AverageTime and AverageGameStacks are read
                // directly; every other getter unwraps with .Value.
                return _spiderStatistic.WinPercentage;
            }
        }

        public int AverageScore
        {
            get
            {
                return _spiderStatistic.AverageScore;
            }
        }

        public int BestTime
        {
            get
            {
                return _spiderStatistic.BestTime.Value;
            }
        }

        public int AverageTime
        {
            get
            {
                return _spiderStatistic.AverageTime;
            }
        }

        public int TotalStacks
        {
            get
            {
                // TotalStacks is unwrapped with .Value, while AverageGameStacks is a separate
                // field that is read directly rather than computed here.
                return _spiderStatistic.TotalStacks.Value;
            }
        }

        public int AverageGameStacks
        {
            get
            {
                return _spiderStatistic.AverageGameStacks;
            }
        }
    }
}

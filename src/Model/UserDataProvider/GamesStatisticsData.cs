/*
 * Holds one statistic wrapper per game mode, and every property starts null. UserDataProvider
 * fills StarClubStatistic and DCStatistic in its constructor, but fills the game-mode slots only
 * once its statistic presenter is initialized, so readers must expect nulls before then.
 */
namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class GamesStatisticsData
    {
        /// <summary>
        /// The six Klondike slots share one wrapper type and differ only in the mode key used to
        /// build them.
        /// </summary>
        public KlondikeStatisticData KlondikeStandardDraw1Statistic { get; set; }
        public KlondikeStatisticData KlondikeStandardDraw3Statistic { get; set; }

        public KlondikeStatisticData KlondikeLasVegasDraw1Statistic { get; set; }
        public KlondikeStatisticData KlondikeLasVegasDraw3Statistic { get; set; }

        public KlondikeStatisticData KlondikeCumulativeVegasDraw1Statistic { get; set; }
        public KlondikeStatisticData KlondikeCumulativeVegasDraw3Statistic { get; set; }

        public SpiderStatisticData SpiderOneSuitStatistic { get; set; }
        public SpiderStatisticData SpiderTwoSuitsStatistic { get; set; }
        public SpiderStatisticData SpiderFourSuitsStatistic { get; set; }

        public FreeCellStatisticData FreeCellStatistic { get; set; }

        public PyramidStatisticData PyramidStandardStatistic { get; set; }
        public PyramidStatisticData PyramidTimedStatistic { get; set; }

        public TriPeaksStatisticData TriPeaksStatistic { get; set; }

        public DCStatisticData DCStatistic { get; set; }
        public StarClubStatisticData StarClubStatistic { get; set; }
    }
}

/*
 * Gives a read-only view of a daily-challenge statistic object and renames its fields for display.
 * Each getter reads the wrapped object on every access, so the values follow it after
 * initialization.
 */
using Torrarex.Win10.DailyChallenges.Statistic;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class DCStatisticData : BaseStatisticData
    {
        /// <summary>
        /// The object is stored exactly as given. A null object shows up only later, as a
        /// NullReferenceException on the first property read.
        /// </summary>
        private readonly DcStatistic _statistic;

        public DCStatisticData(DcStatistic statisticData)
        {
            _statistic = statisticData;
        }

        public int CurrentMonthBadgesWon
        {
            get { return _statistic.CurrentMonthBadgesWon; }
        }
        public int ChallengesPlayed
        {
            get { return _statistic.Played; }
        }
        public int ChallengesWon
        {
            // This reads the wrapped Complete count; there is no separate won field.
            get { return _statistic.Complete; }
        }
        public int DaysCompleted
        {
            get { return _statistic.DaysComplete; }
        }
        public int BronzeBadgesWon
        {
            get { return _statistic.Bronze; }
        }
        public int SilverBadgesWon
        {
            get { return _statistic.Silver; }
        }
        public int GoldBadgesWon
        {
            get { return _statistic.Gold; }
        }
        public int DiamondBadgesWon
        {
            get { return _statistic.Diamond; }
        }
        public int PerfectCompletions
        {
            get { return _statistic.Perfect; }
        }
    }
}

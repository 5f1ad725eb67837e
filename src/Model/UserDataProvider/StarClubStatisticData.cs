/*
 * Gives a read-only view over the same Star Club statistic instance that UserDataProvider also
 * exposes as StarClubStatistic, so both always report the same values.
 */
using Torrarex.Win10.StarClub.Statistic;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
    public class StarClubStatisticData : BaseStatisticData
    {
        private readonly Statistic _statistic;

        public StarClubStatisticData(Statistic statistic)
        {
            _statistic = statistic;
        }

        public int TotalStarsEarned
        {
            get { return _statistic.TotalStars; }
        }

        public int ChallengesCompleted
        {
            get { return _statistic.ChallengesCompleted; }
        }

        public int PacksUnlocked
        {
            get { return _statistic.PacksUnlocked; }
        }

        public int CollectionsUnlocked
        {
            get { return _statistic.CollectionsUnlocked; }
        }

        public int CrownsEarned
        {
            get { return _statistic.CrownsEarned; }
        }

        public float CompletionPercent
        {
            // This is the only non-integer value here, and it is passed through as a float without
            // rounding.
            get { return _statistic.CompletionPercent; }
        }

        public int CollectionsCompleted
        {
            // This is exposed as CollectionsCompleted but read from the wrapped
            // CollectionCompleted member.
            get { return _statistic.CollectionCompleted; }
        }
    }
}

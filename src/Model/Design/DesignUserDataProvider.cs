// The app's own design-time user data provider (Torrarex.Solitaire.Model.Design), missing from the first commit.
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.Model.UserDataProvider;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Solitaire.Model.Design
{
    /// <summary>
    /// The designer's user data: the statistics, daily-challenge and Star Club figures of the services it is given,
    /// and no saved theme (the theme stays "Classic").
    /// </summary>
    public class DesignUserDataProvider : UserDataProvider.UserDataProvider
    {
        public DesignUserDataProvider(IStatisticPresenter statisticPresenter, IDailyChallengeManager dailyChallengeManager,
            IStarClubManager starClubManager)
            : base(statisticPresenter, new DcStatistic(dailyChallengeManager), new Win10.StarClub.Statistic.Statistic(starClubManager), null)
        {
            LoadCurrentTheme();
        }
    }
}

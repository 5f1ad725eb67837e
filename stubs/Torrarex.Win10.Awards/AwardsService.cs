// Replacement of the maker's awards library (Torrarex.Win10.Awards): the awards earned from the user's statistics.
using System;
using System.Collections.Generic;
using System.Linq;
using Torrarex.Solitaire.GameEnvironmentService.Statistics;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Xbox;
using Torrarex.Win10.DailyChallenges.Statistic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Win10.Awards
{
    /// <summary>An award and whether the user has earned it, as the statistics stood when it was asked for.</summary>
    public class Award
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsEarned { get; set; }
    }

    public interface IAwardsService
    {
        /// <summary>Every award, earned or open, computed from the statistics now.</summary>
        IReadOnlyList<Award> GetAwards();
    }

    /// <summary>
    /// Awards earned from the classic games' statistics, the daily-challenge statistic and the Star Club progress
    /// (all read live, so an award is earned as soon as its figure is). The game facade is not needed for that, and
    /// nothing is reported to the game service's achievements: with the stub service nobody is signed in.
    /// </summary>
    public class AwardsService : IAwardsService
    {
        private static readonly string[] KlondikeModes =
        {
            "KlondikeStandardDraw1", "KlondikeStandardDraw3", "KlondikeLasVegasDraw1", "KlondikeLasVegasDraw3",
            "KlondikeCumulativeVegasDraw1", "KlondikeCumulativeVegasDraw3"
        };

        private static readonly string[] SpiderModes = { "SpiderOneSuit", "SpiderTwoSuits", "SpiderFourSuits" };

        private static readonly string[] PyramidModes = { "PyramidStandard", "PyramidTimed" };

        private readonly IStatistics _statistics;
        private readonly DcStatistic _dcStatistic;
        private readonly StarClub.Statistic.Statistic _starClubStatistic;
        private readonly List<(string Id, string Name, string Description, Func<bool> IsEarned)> _rules;

        public AwardsService(IStatistics statistics, ISolitaireGamePlayFacade gamePlay, DcStatistic dcStatistic,
            IStarClubManager starClubManager, IAchievementService achievements)
        {
            _statistics = statistics;
            _dcStatistic = dcStatistic;
            _starClubStatistic = new StarClub.Statistic.Statistic(starClubManager);
            _rules = new List<(string, string, string, Func<bool>)>
            {
                ("KlondikeWin", "Klondike Winner", "Win a Klondike game",
                    () => Sum<KlondikeStatistic>(KlondikeModes, s => s.GamesWon.Value) >= 1),
                ("SpiderWin", "Spider Winner", "Win a Spider game",
                    () => Sum<SpiderStatistic>(SpiderModes, s => s.GamesWon.Value) >= 1),
                ("FreeCellWin", "FreeCell Winner", "Win a FreeCell game",
                    () => Sum<FreeCellStatistic>(new[] { "FreeCell" }, s => s.GamesWon.Value) >= 1),
                ("PyramidBoard", "Pyramid Climber", "Clear a Pyramid board",
                    () => Sum<PyramidStatistic>(PyramidModes, s => s.BoardsCleared.Value) >= 1),
                ("TriPeaksBoard", "Peak Clearer", "Clear a TriPeaks board",
                    () => Sum<TriPeakStatistic>(new[] { "TriPeaks" }, s => s.BoardsCleared.Value) >= 1),
                ("DailyChallenge", "Daily Challenger", "Complete a daily challenge",
                    () => _dcStatistic.Complete >= 1),
                ("StarClubStars", "Star Collector", "Earn 10 stars in the Star Club",
                    () => _starClubStatistic.TotalStars >= 10)
            };
        }

        public IReadOnlyList<Award> GetAwards() =>
            _rules.Select(rule => new Award { Id = rule.Id, Name = rule.Name, Description = rule.Description, IsEarned = rule.IsEarned() })
                .ToList();

        /// <summary>A figure summed over the given variants' statistics.</summary>
        private int Sum<T>(IEnumerable<string> modes, Func<T, int> figure) where T : BaseStatistic =>
            modes.Select(mode => _statistics.StatisticPresenter.GetStatisticByMode(mode)).OfType<T>().Sum(figure);
    }
}

// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Statistic): the user's daily-challenge figures.
using System;
using System.Linq;
using Torrarex.Win10.DailyChallenges.Logic;
using Torrarex.Win10.DailyChallenges.Model;

namespace Torrarex.Win10.DailyChallenges.Statistic
{
    /// <summary>
    /// Figures computed from the stored progress each time they are read. A day is complete when all its challenges
    /// are; the badges of a month follow MonthProgress (Bronze 5, Silver 10, Gold 15, Diamond 20 days, Perfect all
    /// days), and each badge counts once per month that earned it.
    /// </summary>
    public class DcStatistic
    {
        private readonly IDailyChallengeManager _manager;

        public DcStatistic(IDailyChallengeManager manager)
        {
            _manager = manager;
        }

        public event EventHandler InitializeComplete;

        /// <summary>Loads the stored progress, then raises InitializeComplete.</summary>
        public async void Initialize()
        {
            await _manager.LoadAsync();
            InitializeComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Challenges finished at least once, won or lost.</summary>
        public int Played => _manager.Days.Sum(d => d.Challenges.Count(c => c.Played));

        /// <summary>Challenges completed.</summary>
        public int Complete => _manager.Days.Sum(d => d.CompletedCount);

        public int DaysComplete => _manager.Days.Count(d => d.IsAllChallengesCompleted);

        public int Bronze => MonthsWithBadges(1);
        public int Silver => MonthsWithBadges(2);
        public int Gold => MonthsWithBadges(3);
        public int Diamond => MonthsWithBadges(4);
        public int Perfect => Months().Count(m => m.IsPerfect);

        public int CurrentMonthBadgesWon => _manager.GetMonthProgress(DateTime.Today.Year, DateTime.Today.Month).BadgesWon;

        private int MonthsWithBadges(int badges) => Months().Count(m => m.BadgesWon >= badges);

        private System.Collections.Generic.IEnumerable<MonthProgress> Months() =>
            _manager.Days.Select(d => (d.Day.Year, d.Day.Month)).Distinct()
                .Select(m => _manager.GetMonthProgress(m.Year, m.Month));
    }
}

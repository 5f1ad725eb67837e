// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.ViewModel): the lobby's month, days and challenges.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.DailyChallenges.Model;

namespace Torrarex.Win10.DailyChallenges.ViewModel
{
    public enum DcDayState
    {
        NotStarted,
        PartiallyCompleted,
        Completed,
        NotAvailable
    }

    /// <summary>A day of the month up to today.</summary>
    public class DcDayItem
    {
        public DateTime Date { get; set; }
        public int Completed { get; set; }
        public int Total { get; set; }
        public DcDayState State { get; set; }
        public string Text => $"{Date:MMM d}: {Completed}/{Total}";
    }

    /// <summary>A challenge of the selected day with the user's record of it.</summary>
    public class DcChallengeItem
    {
        // Difficulty 1-4; any other value reads Medium, as in the goal popup.
        private static readonly string[] Difficulties = { "Medium", "Easy", "Medium", "Hard", "Expert" };

        public DailyChallenge Challenge { get; set; }
        public UserDailyChallenge Progress { get; set; }

        public string Text
        {
            get
            {
                var t = Challenge.Template;
                var difficulty = Difficulties[t.Difficulty >= 0 && t.Difficulty < Difficulties.Length ? t.Difficulty : 0];
                var status = Progress?.Completed == true ? ", completed"
                    : Progress?.LoseTimes > 0 ? $", lost {Progress.LoseTimes}x" : "";
                return $"{t.Title} ({t.Mode}): {t.Description} [{difficulty}, {t.Coins} coins{status}]";
            }
        }
    }

    /// <summary>
    /// The lobby: the current month's days up to today, the challenges of the selected day (today at first), and the
    /// month's progress. Choosing a challenge starts it through the manager.
    /// </summary>
    public class DcLobbyControlViewModel : ViewModelBase
    {
        private readonly AudioManager _audioManager;
        private readonly DailyChallengePopupService _popupService;
        private DcDayItem _selectedDay;

        /// <param name="unused">Not used; the app passes null.</param>
        public DcLobbyControlViewModel(DailyChallengeContext context, AudioManager audioManager,
            DailyChallengePopupService dcPopupService, object unused, NetworkService networkService)
        {
            Context = context;
            _audioManager = audioManager;
            _popupService = dcPopupService;
        }

        public DailyChallengeContext Context { get; }
        public string MonthTitle { get; private set; }
        public string ProgressText { get; private set; }

        /// <summary>Progress towards the next badge (or the month's end), 0-1.</summary>
        public double ProgressValue { get; private set; }

        public IList<DcDayItem> Days { get; private set; } = new List<DcDayItem>();
        public IList<DcChallengeItem> Challenges { get; private set; } = new List<DcChallengeItem>();

        public DcDayItem SelectedDay
        {
            get { return _selectedDay; }
            private set
            {
                _selectedDay = value;
                Challenges = Context.DailyChallengeManager.GetChallenges(value.Date)
                    .Select(c => new DcChallengeItem
                    {
                        Challenge = c,
                        Progress = Context.DailyChallengeManager.GetDayProgress(value.Date).Challenges.FirstOrDefault(p => p.Key == c.Key)
                    }).ToList();
                RaisePropertyChanged(nameof(SelectedDay));
                RaisePropertyChanged(nameof(Challenges));
            }
        }

        /// <summary>True once the user has finished any challenge.</summary>
        public bool HasPlayed => Context.DailyChallengeManager.Days.Any(d => d.Challenges.Any(c => c.Played));

        /// <summary>Loads the progress and the manifest, then shows today's month and challenges.</summary>
        public async Task InitializeAsync()
        {
            var manager = Context.DailyChallengeManager;
            await manager.LoadAsync();
            var today = DateTime.Today;
            var month = manager.GetMonthProgress(today.Year, today.Month);
            MonthTitle = today.ToString("MMMM yyyy");
            ProgressText = $"{month.DaysCompleted} of {month.DaysInMonth} days completed"
                           + (month.Badge == null ? "" : $", {month.Badge} badge")
                           + (month.NextThreshold == null ? "" : $", next badge at {month.NextThreshold} days");
            ProgressValue = Math.Min(1.0, month.DaysCompleted / (double)(month.NextThreshold ?? month.DaysInMonth));
            Days = Enumerable.Range(1, today.Day).Select(day => CreateDay(new DateTime(today.Year, today.Month, day))).ToList();
            RaisePropertyChanged(nameof(MonthTitle));
            RaisePropertyChanged(nameof(ProgressText));
            RaisePropertyChanged(nameof(Days));
            SelectedDay = Days.Last();
        }

        /// <summary>Shows the day's challenges, or the coming-soon popup when the day has none.</summary>
        public void SelectDay(DcDayItem day)
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            if (day.State == DcDayState.NotAvailable)
            {
                _popupService.DailyChallengeViewProvider.ShowPreviewPopupComingSoon();
                return;
            }
            SelectedDay = day;
        }

        /// <summary>Starts the challenge: the manager makes it active and opens the challenge game page.</summary>
        public void Play(DcChallengeItem item)
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            Context.DailyChallengeManager.PlayChallenge(item.Challenge);
        }

        private DcDayItem CreateDay(DateTime date)
        {
            var progress = Context.DailyChallengeManager.GetDayProgress(date);
            var item = new DcDayItem { Date = date, Completed = progress.CompletedCount, Total = progress.ChallengeCount };
            item.State = item.Total == 0 ? DcDayState.NotAvailable
                : progress.IsAllChallengesCompleted ? DcDayState.Completed
                : item.Completed > 0 ? DcDayState.PartiallyCompleted
                : DcDayState.NotStarted;
            return item;
        }
    }
}

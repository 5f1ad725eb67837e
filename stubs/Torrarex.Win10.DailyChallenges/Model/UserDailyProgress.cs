// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Model): the user's progress, kept as JSON through IUserDataManager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;

namespace Torrarex.Win10.DailyChallenges.Model
{
    /// <summary>
    /// Everything the user has done in daily challenges: one entry per day on which a challenge was started.
    /// </summary>
    public class DcUserData
    {
        public List<UserDailyProgress> Days { get; set; } = new List<UserDailyProgress>();
    }

    /// <summary>
    /// The user's progress on one day: how many challenges the day has and the user's record of each one started.
    /// </summary>
    public class UserDailyProgress
    {
        /// <summary>The day, as yyyy-MM-dd.</summary>
        public string Date { get; set; }

        /// <summary>The number of challenges of the day when it was first played.</summary>
        public int ChallengeCount { get; set; }

        public List<UserDailyChallenge> Challenges { get; set; } = new List<UserDailyChallenge>();

        [JsonIgnore]
        public DateTime Day => DateTime.ParseExact(Date, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

        [JsonIgnore]
        public int CompletedCount => Challenges.Count(c => c.Completed);

        /// <summary>True when every challenge of the day is completed.</summary>
        [JsonIgnore]
        public bool IsAllChallengesCompleted => ChallengeCount > 0 && CompletedCount >= ChallengeCount;
    }

    /// <summary>
    /// The user's record of one challenge.
    /// </summary>
    public class UserDailyChallenge
    {
        /// <summary>The challenge's key (date and slot, see DailyChallenge.Key).</summary>
        public string Key { get; set; }
        public bool Completed { get; set; }
        public int LoseTimes { get; set; }

        /// <summary>The premium multiplier of the coins when it was completed.</summary>
        public int PremiumMultiplier { get; set; } = 1;

        /// <summary>Played means finished at least once, won or lost.</summary>
        [JsonIgnore]
        public bool Played => Completed || LoseTimes > 0;
    }

    /// <summary>
    /// A month's progress. A day counts when all its challenges are completed. Badges by days completed in the month:
    /// Bronze 5, Silver 10, Gold 15, Diamond 20; Perfect when every day of the month is completed.
    /// </summary>
    public class MonthProgress
    {
        public static readonly int[] BadgeThresholds = { 5, 10, 15, 20 };
        public static readonly string[] BadgeNames = { "Bronze", "Silver", "Gold", "Diamond" };

        public MonthProgress(int year, int month, IEnumerable<UserDailyProgress> days)
        {
            Year = year;
            Month = month;
            DaysCompleted = days.Count(d => d.IsAllChallengesCompleted && d.Day.Year == year && d.Day.Month == month);
        }

        public int Year { get; }
        public int Month { get; }
        public int DaysCompleted { get; }
        public int DaysInMonth => DateTime.DaysInMonth(Year, Month);

        /// <summary>How many badges the month has earned (0-4).</summary>
        public int BadgesWon => BadgeThresholds.Count(t => DaysCompleted >= t);

        public bool IsPerfect => DaysCompleted >= DaysInMonth;

        /// <summary>The best badge earned, or null.</summary>
        public string Badge => BadgesWon == 0 ? null : BadgeNames[BadgesWon - 1];

        /// <summary>Days needed for the next badge, or null when all are earned.</summary>
        public int? NextThreshold => BadgesWon < BadgeThresholds.Length ? BadgeThresholds[BadgesWon] : (int?)null;
    }
}

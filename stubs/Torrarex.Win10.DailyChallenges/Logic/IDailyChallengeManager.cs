// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Logic): the manager's contract.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Win10.DailyChallenges.Model;

namespace Torrarex.Win10.DailyChallenges.Logic
{
    /// <summary>
    /// The app's pages the manager goes back to and plays a challenge on.
    /// </summary>
    public class DcSetupDataSource
    {
        public Type MainPage { get; set; }
        public Type GamePage { get; set; }
    }

    public interface IDailyChallengeManager
    {
        DcSetupDataSource SetupDataSource { get; }

        /// <summary>The user's record of the challenge being played.</summary>
        UserDailyChallenge UserActiveDailyChallenge { get; }

        /// <summary>The user's progress on the day of the challenge being played.</summary>
        UserDailyProgress UserDailyProgress { get; }

        /// <summary>The progress of the month of the challenge being played (or of today).</summary>
        MonthProgress MonthProgress { get; }

        /// <summary>The coin multiplier premium gives: 2 with premium, else 1.</summary>
        int PremiumMultiplier { get; }

        /// <summary>Per challenge key: true when the last win was the one that first completed it.</summary>
        IDictionary<string, bool> IsJustCompleted { get; }

        /// <summary>True when the challenge being played has just been completed for the first time.</summary>
        bool IsComleteDcNow { get; }

        /// <summary>Every day the user has played.</summary>
        IReadOnlyList<UserDailyProgress> Days { get; }

        /// <summary>Loads the user's progress and the manifest section (once).</summary>
        Task LoadAsync();

        /// <summary>The challenges of a date, chosen from the manifest's templates (empty without a manifest).</summary>
        IList<DailyChallenge> GetChallenges(DateTime date);

        /// <summary>The user's progress on a date (an empty one when nothing was played that day).</summary>
        UserDailyProgress GetDayProgress(DateTime date);

        MonthProgress GetMonthProgress(int year, int month);

        /// <summary>Makes the challenge the active one and opens its game page.</summary>
        void PlayChallenge(DailyChallenge challenge);

        /// <summary>Recomputes the month's progress and saves the user's progress.</summary>
        Task UpdateMonthProgress();

        /// <summary>Goes back to SetupDataSource.MainPage.</summary>
        void GoMainPage();
    }
}

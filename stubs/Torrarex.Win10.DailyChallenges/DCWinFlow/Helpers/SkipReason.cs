// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.DCWinFlow.Helpers): why a win flow stopped early.
namespace Torrarex.Win10.DailyChallenges.DCWinFlow.Helpers
{
    public enum SkipReason
    {
        /// <summary>The user pressed Continue.</summary>
        UserSkipped,

        /// <summary>The user left the lobby.</summary>
        NavigateAway
    }
}

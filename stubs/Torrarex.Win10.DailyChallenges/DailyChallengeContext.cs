// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges): what the lobby and the challenge game share.
using Torrarex.Win10.DailyChallenges.Logic;

namespace Torrarex.Win10.DailyChallenges
{
    public class DailyChallengeContext
    {
        public DailyChallengeContext(IDailyChallengeManager dailyChallengeManager)
        {
            DailyChallengeManager = dailyChallengeManager;
        }

        public IDailyChallengeManager DailyChallengeManager { get; }

        /// <summary>The lobby's win flow: pending (Handled false) after a challenge was first completed.</summary>
        public WinAnimationInfo WinAnimationInfo { get; } = new WinAnimationInfo();
    }

    public class WinAnimationInfo
    {
        /// <summary>False while the lobby has a win to show.</summary>
        public bool Handled { get; set; } = true;
    }
}

// The app's own navigation parameter for a daily challenge (Torrarex.Solitaire.Navigation), missing from the first commit.
using System.Collections.Generic;

namespace Torrarex.Solitaire.Navigation
{
    /// <summary>
    /// What DailyChallengeGamePage needs to start a challenge and fill its goal popup.
    /// </summary>
    public class DailyChallengeGamePlayNavigationArgs
    {
        public string Mode { get; set; }
        public Dictionary<string, string> Params { get; set; }
        public string Theme { get; set; }
        public int Difficulty { get; set; }
        public int DailyBonus { get; set; }
        public int Coins { get; set; }
        public int PremiumCoins { get; set; }
    }
}

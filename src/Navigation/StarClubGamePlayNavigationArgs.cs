// The app's own navigation parameter for a Star Club challenge (Torrarex.Solitaire.Navigation), missing from the first commit.
using System;
using System.Collections.Generic;
using Torrarex.Win10.StarClub.Logic;

namespace Torrarex.Solitaire.Navigation
{
    /// <summary>
    /// What StarClubGamePage needs to start a challenge; the outcome goes back to the Star Club
    /// only through the two callbacks.
    /// </summary>
    public class StarClubGamePlayNavigationArgs
    {
        public StarClubGamePlayNavigationArgs(string mode, string theme, Action<ChallengeState> finishedChallengeAction,
            Action<ChallengeState> replayChallangeAction, Dictionary<string, string> parameters, int coins, int difficulty,
            int dailyBonus, int premiumCoins, string challengeId, bool challengeCompleted)
        {
            Mode = mode;
            Theme = theme;
            FinishedChallengeAction = finishedChallengeAction;
            ReplayChallangeAction = replayChallangeAction;
            Params = parameters;
            Coins = coins;
            Difficulty = difficulty;
            DailyBonus = dailyBonus;
            ChallengeCompleted = challengeCompleted;
        }

        public string Mode { get; }
        public string Theme { get; }
        public Action<ChallengeState> FinishedChallengeAction { get; }
        public Action<ChallengeState> ReplayChallangeAction { get; }
        public Dictionary<string, string> Params { get; }
        public int Coins { get; }
        public int Difficulty { get; }
        public int DailyBonus { get; }
        public bool ChallengeCompleted { get; }
    }
}

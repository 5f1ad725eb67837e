// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Service.CommunicateData): what the manager's events carry.
using System;
using System.Collections.Generic;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Models;

namespace Torrarex.Win10.StarClub.Service.CommunicateData
{
    /// <summary>
    /// A pack was opened: its challenges.
    /// </summary>
    public class StarClubPackEventArgs : EventArgs
    {
        public StarClubPackEventArgs(IList<ChallengeData> challenges)
        {
            Challenges = challenges;
        }

        public IList<ChallengeData> Challenges { get; }
    }

    /// <summary>
    /// A challenge was picked: the challenge, the theme to play it with, and the callbacks through which the game page
    /// reports how it ended.
    /// </summary>
    public class StarClubChallengeEventArgs : EventArgs
    {
        public StarClubChallengeEventArgs(StarClubChallenge challenge, string themeKey, Action<ChallengeState> finishedChallengeAction,
            Action<ChallengeState> replayChallangeAction)
        {
            Challenge = challenge;
            ThemeKey = themeKey;
            FinishedChallengeAction = finishedChallengeAction;
            ReplayChallangeAction = replayChallangeAction;
        }

        public StarClubChallenge Challenge { get; }

        public string ThemeKey { get; }

        public Action<ChallengeState> FinishedChallengeAction { get; }

        public Action<ChallengeState> ReplayChallangeAction { get; }
    }
}

// The app's own challenge definitions (Torrarex.Solitaire.EnvironmentIntegration.DailyChallenges), missing from the first commit.
using System.Collections.Generic;
using Torrarex.Solitaire.Localization;

namespace Torrarex.Solitaire.EnvironmentIntegration.DailyChallenges
{
    /// <summary>
    /// A challenge as its tile shows it.
    /// </summary>
    public class ChallengeDefinition
    {
        /// <summary>
        /// The localized name of the challenge's game.
        /// </summary>
        public string DailyChallengeTileTitle { get; set; }
    }

    public static class DailyChallengeFactory
    {
        /// <summary>
        /// Builds the definition from a challenge's data, which names its game under "GameMode".
        /// </summary>
        public static ChallengeDefinition CreateChallengeDefinition(Dictionary<string, string> data)
        {
            return new ChallengeDefinition
            {
                DailyChallengeTileTitle = LocalizationManager.Instance.GetLocalizedString(data["GameMode"])
            };
        }
    }
}

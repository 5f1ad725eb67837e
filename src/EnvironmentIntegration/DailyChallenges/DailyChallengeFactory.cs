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
        /// The challenge's own title, else the localized name of its game.
        /// </summary>
        public string DailyChallengeTileTitle { get; set; }
    }

    public static class DailyChallengeFactory
    {
        /// <summary>
        /// Builds the definition from a challenge's data, which names its game under "GameMode" and
        /// may hold its title under "ChallengeName".
        /// </summary>
        public static ChallengeDefinition CreateChallengeDefinition(Dictionary<string, string> data)
        {
            return new ChallengeDefinition
            {
                DailyChallengeTileTitle = data.TryGetValue("ChallengeName", out var title)
                    ? title
                    : LocalizationManager.Instance.GetLocalizedString(data["GameMode"])
            };
        }
    }
}

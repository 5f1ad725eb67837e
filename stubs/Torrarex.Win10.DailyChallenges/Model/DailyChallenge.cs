// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Model): a day's challenges as the manifest describes them.
using System;
using System.Collections.Generic;

namespace Torrarex.Win10.DailyChallenges.Model
{
    /// <summary>
    /// The manifest section "DailyChallenges": the templates each day's challenges are chosen from.
    /// </summary>
    public class DailyChallengeSection
    {
        /// <summary>The theme the challenge games are played in.</summary>
        public string Theme { get; set; } = "classic";

        /// <summary>Coins for completing all challenges of a day.</summary>
        public int DailyBonus { get; set; }

        public List<DailyChallengeTemplate> Templates { get; set; } = new List<DailyChallengeTemplate>();
    }

    /// <summary>
    /// One challenge template of the manifest: mode, challenge type (a ChallengeType name), goal, difficulty (1-4),
    /// reward coins, texts and the engine's game parameters.
    /// </summary>
    public class DailyChallengeTemplate
    {
        public string Mode { get; set; }
        public string ChallengeType { get; set; }
        public int Goal { get; set; }
        public int Difficulty { get; set; }
        public int Coins { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public Dictionary<string, string> Params { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// A challenge of one date: the template chosen for one slot of that day.
    /// </summary>
    public class DailyChallenge
    {
        public DailyChallenge(DateTime date, int index, DailyChallengeTemplate template)
        {
            Date = date.Date;
            Index = index;
            Template = template;
        }

        public DateTime Date { get; }
        public int Index { get; }
        public DailyChallengeTemplate Template { get; }

        /// <summary>The key of the user's progress on this challenge: date and slot.</summary>
        public string Key => $"{Date:yyyy-MM-dd}#{Index}";
    }
}

// The app's own localization manager (Torrarex.Solitaire.Localization), missing from the first commit.
using System.Collections.Generic;
using Torrarex.Win10.Core.Localization;

namespace Torrarex.Solitaire.Localization
{
    /// <summary>
    /// The app's strings from Strings/en-US/Resources.resw, read through the core's base, plus the
    /// titles the pages show.
    /// </summary>
    public class LocalizationManager : LocalizationManagerBase
    {
        private static LocalizationManager _instance;

        public static LocalizationManager Instance => _instance ?? (_instance = new LocalizationManager());

        /// <summary>
        /// Looks the key up and fills each "[Name]" placeholder of the text with its value (none when null).
        /// </summary>
        public string GetLocalizedString(string key, KeyValuePair<string, string>[] replacements)
        {
            var text = GetLocalizedString(key);
            foreach (var replacement in replacements ?? new KeyValuePair<string, string>[0])
            {
                text = text.Replace("[" + replacement.Key + "]", replacement.Value);
            }
            return text;
        }

        /// <summary>
        /// The placeholders many texts share: the names of the app's two feature areas.
        /// </summary>
        public KeyValuePair<string, string>[] CommonReplacements => new[]
        {
            new KeyValuePair<string, string>("StarClub", StarClubTitle),
            new KeyValuePair<string, string>("DailyChallenges", DailyChallengeTitle)
        };

        public string CreditsTitle => GetLocalizedString("Credits_Title");
        public string KlondikeGameTitle => GetLocalizedString("Klondike");
        public string SpiderGameTitle => GetLocalizedString("Spider");
        public string FreecellGameTitle => GetLocalizedString("FreeCell");
        public string PyramidGameTitle => GetLocalizedString("Pyramid");
        public string TripeaksGameTitle => GetLocalizedString("TriPeaks");
        public string DailyChallengeTitle => GetLocalizedString("DailyChallengesText");
        public string StarClubTitle => GetLocalizedString("StarClubText");
        public string StarClubTitleText => StarClubTitle;
        public string NewText => GetLocalizedString("NewText");

        public string HowToPlayKlondikePageTitle => HowToPlayTitle(KlondikeGameTitle);
        public string HowToPlaySpiderPageTitle => HowToPlayTitle(SpiderGameTitle);
        public string HowToPlayFreeCellPageTitle => HowToPlayTitle(FreecellGameTitle);
        public string HowToPlayPyramidPageTitle => HowToPlayTitle(PyramidGameTitle);
        public string HowToPlayTriPeaksPageTitle => HowToPlayTitle(TripeaksGameTitle);

        private string HowToPlayTitle(string game) => GetLocalizedString("HowToPlayPageTitle", new[] { new KeyValuePair<string, string>("Game", game) });
    }
}

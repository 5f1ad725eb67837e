/*
 * Plain property bags for Star Club totals and for each theme's id, title and image paths.
 */
using Torrarex.Win10.Core.DataService;

namespace Torrarex.Solitaire.Model.GameDataProvider
{
    public class StarClubSettings
    {
        public int CollectionsAvailable { get; set; }
        public int TotalStarsCount { get; set; }
        public int ChallengesAvailable { get; set; }
    }

    public class ThemeSettings
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string ImagePath { get; set; }

        /// <summary>
        /// Only code inside this assembly can set this; outside code can only read it.
        /// </summary>
        public string ImagePathState2 { get; internal set; }
    }
}

/*
 * Supplies fixed game data through IGameDataProvider: six themes and one set of Star Club totals,
 * with nothing loaded from or saved to storage.
 */
using System.Collections.Generic;
using Torrarex.Solitaire.Model.GameDataProvider;

namespace Torrarex.Solitaire.Model.Design
{
    class DesignGameDataProvider : IGameDataProvider
    {
        public IEnumerable<ThemeSettings> ThemesSettings
        {
            get 
            { 
                // A new list and new ThemeSettings objects are built on every read, so changes a
                // caller makes to one result never show up in the next.
                var result = new List<ThemeSettings>();
                // Each theme's Id equals its Title; ImagePath and ImagePathState2 are ms-appx URIs
                // that point into the app package.
                result.Add(new ThemeSettings{Id = "Classic", Title = "Classic", ImagePath = "ms-appx:///Assets/Themes/Tiles/classic.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/classic_bp_920.jpg"});
                result.Add(new ThemeSettings { Id = "Western", Title = "Western", ImagePath = "ms-appx:///Assets/Themes/Tiles/western.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/western_bp_920.jpg" });
                result.Add(new ThemeSettings { Id = "Fable", Title = "Fable", ImagePath = "ms-appx:///Assets/Themes/Tiles/fable.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/fable_bp_920.jpg" });
                result.Add(new ThemeSettings { Id = "Beach", Title = "Beach", ImagePath = "ms-appx:///Assets/Themes/Tiles/beach.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/beach_bp_920.jpg" });
                result.Add(new ThemeSettings { Id = "Autumn", Title = "Autumn", ImagePath = "ms-appx:///Assets/Themes/Tiles/autumn.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/autumn_bp_920.jpg" });
                result.Add(new ThemeSettings { Id = "Aquarium", Title = "Aquarium", ImagePath = "ms-appx:///Assets/Themes/Tiles/aquarium.jpg", ImagePathState2 = "ms-appx:///Assets/MainPageState2/aquarium_bp_920.jpg" });

                return result;
            } 
        }

        public StarClubSettings StarClubSettings
        {
            get
            {
                // This is also a new instance on every read; the three totals are constants, e.g.
                // TotalStarsCount is always 1000.
                return new StarClubSettings{CollectionsAvailable = 20,ChallengesAvailable = 300, TotalStarsCount = 1000};
            }
        }
    }
}

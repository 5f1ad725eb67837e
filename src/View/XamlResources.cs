/*
 * Maps the five solitaire mode names to a tile colour hex string and a packaged icon URI. It also
 * exposes one shared solid brush for each mode, plus two brushes named Dc and Sc.
 */
using Windows.UI;
using Windows.UI.Xaml.Media;

namespace Torrarex.Solitaire.View
{
    public static class XamlResources
    {
        public const string KlondikeIcon = "ms-appx:///Assets/Icons/klondike_icon.png";
        public const string SpiderIcon = "ms-appx:///Assets/Icons/spider_icon.png";
        public const string FreecellIcon = "ms-appx:///Assets/Icons/freecell_icon.png";
        public const string PyramidIcon = "ms-appx:///Assets/Icons/pyramid_icon.png";
        public const string TripeaksIcon = "ms-appx:///Assets/Icons/tripeaks_icon.png";

        public const string DcIcon = "ms-appx:///Assets/Icons/DC_Icon.png";
        public const string ScIcon = "ms-appx:///Assets/Icons/Star-Club_icon.png";

        /// <summary>
        /// Matching is exact and case-sensitive. Any other string, including null, falls to the
        /// default and returns black. Each hex value equals the RGB of the matching brush below;
        /// for example, Klondike #1FB4E7 is 31, 180, 231.
        /// </summary>
        public static string GetModeSpesificTileColor(string mode)
        {
            switch (mode)
            {
                case "Klondike":
                    return "#1FB4E7";
                case "Spider":
                    return "#AA63E9";
                case "FreeCell":
                    return "#D24545";
                case "Pyramid":
                    return "#FB9A00";
                case "TriPeaks":
                    return "#8AC91D";
                default:
                    return "#000000";
            }
        }

        /// <summary>
        /// Uses the same mode names as GetModeSpesificTileColor; an unrecognized mode returns an
        /// empty string instead of a URI.
        /// </summary>
        public static string GetModeIcon(string mode)
        {
            switch (mode)
            {
                case "Klondike":
                    return KlondikeIcon;
                case "Spider":
                    return SpiderIcon;
                case "FreeCell":
                    return FreecellIcon;
                case "Pyramid":
                    return PyramidIcon;
                case "TriPeaks":
                    return TripeaksIcon;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each brush is created once by the static initializer and every access returns that same
        /// instance, so all users share it. Alpha 255 makes each one fully opaque.
        /// </summary>
        public static SolidColorBrush KlondikeBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 31, 180, 231));
        public static SolidColorBrush SpiderBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 170, 99, 233));
        public static SolidColorBrush FreeCellBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 210, 69, 69));
        public static SolidColorBrush PyramidBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 251, 154, 0));
        public static SolidColorBrush TriPeaksBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 138, 201, 29));

        /// <summary>
        /// These two brushes have no matching case in either switch above.
        /// </summary>
        public static SolidColorBrush DcBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 0, 115, 196));
        public static SolidColorBrush ScBrush { get; } = new SolidColorBrush(Color.FromArgb(255, 3, 11, 94));
    }
}

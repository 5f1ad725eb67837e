// Replacement of the engine side of the app (Torrarex.Solitaire.CardLogic): the game mode names and statistic keys.
namespace Torrarex.Solitaire.CardLogic
{
    /// <summary>
    /// Game mode names (what StartGame takes) and the statistic keys of their variants.
    /// </summary>
    public static class GameModes
    {
        public const string GameModeNamesKlondike = "Klondike";
        public const string GameModeNamesKlondikeStandardDraw1 = "KlondikeStandardDraw1";
        public const string GameModeNamesKlondikeStandardDraw3 = "KlondikeStandardDraw3";
        public const string GameModeNamesKlondikeLasVegasDraw1 = "KlondikeLasVegasDraw1";
        public const string GameModeNamesKlondikeLasVegasDraw3 = "KlondikeLasVegasDraw3";
        public const string GameModeNamesKlondikeCumulativeVegasDraw1 = "KlondikeCumulativeVegasDraw1";
        public const string GameModeNamesKlondikeCumulativeVegasDraw3 = "KlondikeCumulativeVegasDraw3";
        public const string GameModeNamesSpider = "Spider";
        public const string GameModeNamesSpiderOneSuit = "SpiderOneSuit";
        public const string GameModeNamesSpiderTwoSuits = "SpiderTwoSuits";
        public const string GameModeNamesSpiderFourSuits = "SpiderFourSuits";
        public const string GameModeNamesFreeCell = "FreeCell";
        public const string GameModeNamesPyramid = "Pyramid";
        public const string GameModeNamesPyramidStandard = "PyramidStandard";
        public const string GameModeNamesPyramidTimed = "PyramidTimed";
        public const string GameModeNamesTriPeaks = "TriPeaks";
    }
}

// Performance tracking stand-in for Microsoft.CasualGames: the debug output text that names the layout breakpoint in use.
namespace Microsoft.CasualGames
{
    /// <summary>
    /// The debug overlay's text: which size breakpoint the game's controls were last scaled under.
    /// </summary>
    public static class OutputText
    {
        /// <summary>
        /// Scaled with the window.
        /// </summary>
        public const string BreakPoint1 = "BreakPoint1";

        /// <summary>
        /// Raised to the smallest button that can still be tapped.
        /// </summary>
        public const string BreakPoint2 = "BreakPoint2";

        /// <summary>
        /// Shrunk again because the text box would be too narrow.
        /// </summary>
        public const string BreakPoint3 = "BreakPoint3";

        public static string CurrentBreakpoint { get; set; } = BreakPoint1;
    }
}

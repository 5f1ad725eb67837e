// The app's own navigation parameter for a classic game (Torrarex.Solitaire.Navigation), missing from the first commit.
using System.Collections.Generic;

namespace Torrarex.Solitaire.Navigation
{
    /// <summary>
    /// What GamePage needs to start a classic game: the mode, the theme and the engine's parameters.
    /// </summary>
    public class ClassicGamePlayNavigationArgs
    {
        public string Mode { get; set; }
        public string Theme { get; set; }
        public Dictionary<string, string> Params { get; set; }
    }
}

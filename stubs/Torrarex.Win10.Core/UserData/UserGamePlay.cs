// Replacement of the maker's core library (Torrarex.Win10.Core.UserData): the user's games in progress, kept as user data.
using System.Collections.Generic;

namespace Torrarex.Win10.Core.UserData
{
    /// <summary>The games in progress, by game mode; its type is also the key of their extension.</summary>
    public class UserGamePlay
    {
        public Dictionary<string, string> Games { get; set; } = new Dictionary<string, string>();
    }
}

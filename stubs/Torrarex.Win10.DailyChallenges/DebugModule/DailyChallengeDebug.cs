// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.DebugModule): the debug module, named only as a field type by the app.
namespace Torrarex.Win10.DailyChallenges.DebugModule
{
    /// <summary>
    /// The app declares a field of this type and never builds one; it has no members.
    /// </summary>
    public class DailyChallengeDebug
    {
    }
}

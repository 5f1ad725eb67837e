// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.DebugModule): the club's debug module, which the app only declares a field of.
namespace Torrarex.Win10.StarClub.DebugModule
{
    public class StarClubDebug
    {
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.View): the mark of the club's pages.
namespace Torrarex.Win10.StarClub.View
{
    /// <summary>
    /// Implemented by the collections, pack and challenges pages.
    /// </summary>
    public interface IStarClubPage
    {
    }
}

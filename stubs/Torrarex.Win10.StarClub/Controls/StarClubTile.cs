// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): a tile with the club's title, stars, collections and "new" sticker.
using System.Windows.Input;

namespace Torrarex.Win10.StarClub.Controls
{
    /// <summary>
    /// Only the type info creates it and sets its members.
    /// </summary>
    public class StarClubTile : CustomControlPrimitive
    {
        public string Title { get; set; }
        public int StarsEarned { get; set; }
        public int CollectionsCompleted { get; set; }
        public string CollectionsCompletedTitle { get; set; }
        public string StickerText { get; set; }
        public bool IsNewBadge { get; set; }
        public ICommand Command { get; set; }
        public object CommandParameter { get; set; }
    }
}

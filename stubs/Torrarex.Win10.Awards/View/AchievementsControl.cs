// Replacement of the maker's awards library (Torrarex.Win10.Awards.View): the control that lists the awards.
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Awards.View
{
    /// <summary>
    /// Only the type info creates it.
    /// </summary>
    public sealed class AchievementsControl : UserControl
    {
    }
}

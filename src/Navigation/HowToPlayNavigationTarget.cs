/*
 * Names the seven targets available to how-to-play navigation.
 */
namespace Torrarex.Solitaire.Navigation
{
    public enum HowToPlayNavigationTarget
    {
        Klondike,
        Spider,
        Freecell,
        Pyramid,
        Tripeaks,
        DailyChallenges,
        StarClub
    }
}

// Replacement of the maker's toolkit (Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel), written with the daily-challenge library: the challenge types.
namespace Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel
{
    /// <summary>
    /// The kinds of challenge goal; the engine reports one by name (GetChallengeType) and the challenge HUDs and
    /// GameDCUI controls are named after them.
    /// </summary>
    public enum ChallengeType
    {
        AchieveScore,
        BuildStacks,
        CardToCard,
        ClearBoards,
        ClearRows,
        PlayCard,
        PlayValues,
        SolveGame
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.Navigation): whether the app is at a safe point, where data may change under it.
namespace Torrarex.Win10.Core.Navigation
{
    /// <summary>
    /// A game in progress leaves the safe point (ExitSafePoint) until the game page is left (EnterSafePoint); nothing
    /// waits for the safe point, so it keeps no state.
    /// </summary>
    public class SafePointService
    {
        public void EnterSafePoint()
        {
        }

        public void ExitSafePoint()
        {
        }
    }
}

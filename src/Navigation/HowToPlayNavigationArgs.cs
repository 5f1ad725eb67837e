// The app's own navigation parameter for the how-to-play page (Torrarex.Solitaire.Navigation), missing from the first commit.
namespace Torrarex.Solitaire.Navigation
{
    /// <summary>
    /// Names the how-to-play page to show.
    /// </summary>
    public class HowToPlayNavigationArgs
    {
        public HowToPlayNavigationArgs(HowToPlayNavigationTarget target)
        {
            Target = target;
        }

        public HowToPlayNavigationTarget Target { get; }
    }
}

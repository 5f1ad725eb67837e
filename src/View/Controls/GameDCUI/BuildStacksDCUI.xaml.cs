namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a build-stacks challenge: the stacks built, from the locator's BuildStacksChallengeViewModel (built
    /// when the challenge's game starts).
    /// </summary>
    public sealed partial class BuildStacksDCUI
    {
        public BuildStacksDCUI()
        {
            InitializeComponent();
        }
    }
}

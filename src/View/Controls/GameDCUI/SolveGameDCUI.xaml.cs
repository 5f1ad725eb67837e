namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a solve-game challenge, from the locator's SolveGameChallengeViewModel (built when the challenge's
    /// game starts).
    /// </summary>
    public sealed partial class SolveGameDCUI
    {
        public SolveGameDCUI()
        {
            InitializeComponent();
        }
    }
}

namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a clear-boards challenge: the boards cleared, from the locator's ClearBoardsChallengeViewModel (built
    /// when the challenge's game starts).
    /// </summary>
    public sealed partial class ClearBoardsDCUI
    {
        public ClearBoardsDCUI()
        {
            InitializeComponent();
        }
    }
}

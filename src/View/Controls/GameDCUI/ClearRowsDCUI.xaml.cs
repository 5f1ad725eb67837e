namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a clear-rows challenge: the rows cleared, from the locator's ClearRowsChallengeViewModel (built when
    /// the challenge's game starts).
    /// </summary>
    public sealed partial class ClearRowsDCUI
    {
        public ClearRowsDCUI()
        {
            InitializeComponent();
        }
    }
}

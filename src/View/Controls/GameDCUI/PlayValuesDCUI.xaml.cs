namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a play-values challenge: the cards of the value left to play, from the locator's
    /// PlayValuesChallengeViewModel (built when the challenge's game starts).
    /// </summary>
    public sealed partial class PlayValuesDCUI
    {
        public PlayValuesDCUI()
        {
            InitializeComponent();
        }
    }
}

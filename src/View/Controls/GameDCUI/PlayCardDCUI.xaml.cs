namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a play-card challenge, from the locator's PlayCardChallengeViewModel (built when the challenge's game
    /// starts).
    /// </summary>
    public sealed partial class PlayCardDCUI
    {
        public PlayCardDCUI()
        {
            InitializeComponent();
        }
    }
}

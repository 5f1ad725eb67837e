namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of a card-to-card challenge, from the locator's CardToCardChallengeViewModel (built when the challenge's
    /// game starts).
    /// </summary>
    public sealed partial class CardToCardDCUI
    {
        public CardToCardDCUI()
        {
            InitializeComponent();
        }
    }
}

namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The HUD of a Klondike game: score, time (when the options keep the timer on) and the buttons, from the locator's
    /// KlondikeHudViewModel (built when the game UI shows this mode).
    /// </summary>
    public sealed partial class KlondikeUI
    {
        public KlondikeUI()
        {
            InitializeComponent();
        }
    }
}

namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The HUD of a Pyramid game: score, time (when the options keep the timer on), deals left, boards completed and
    /// the buttons, from the locator's PyramidHudViewModel (built when the game UI shows this mode).
    /// </summary>
    public sealed partial class PyramidUI
    {
        public PyramidUI()
        {
            InitializeComponent();
        }
    }
}

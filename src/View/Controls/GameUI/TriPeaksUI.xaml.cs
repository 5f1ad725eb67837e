namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The HUD of a TriPeaks game: score, time, deals left, boards completed and the buttons, from the locator's
    /// TriPeaksHudViewModel (built when the game UI shows this mode).
    /// </summary>
    public sealed partial class TriPeaksUI
    {
        public TriPeaksUI()
        {
            InitializeComponent();
        }
    }
}

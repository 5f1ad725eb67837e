namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The HUD of a Spider game: score, time and the buttons, from the locator's SpiderHudViewModel (built when the
    /// game UI shows this mode).
    /// </summary>
    public sealed partial class SpiderUI
    {
        public SpiderUI()
        {
            InitializeComponent();
        }
    }
}

namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The HUD of a FreeCell game: score, time and the buttons, from the locator's FreeCellHudViewModel (built when the
    /// game UI shows this mode).
    /// </summary>
    public sealed partial class FreeCellUI
    {
        public FreeCellUI()
        {
            InitializeComponent();
        }
    }
}

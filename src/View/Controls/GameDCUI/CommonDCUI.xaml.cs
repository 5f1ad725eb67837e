namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The counters every challenge HUD shows (time, moves, deals), from the challenge view model it is given as data
    /// context.
    /// </summary>
    public sealed partial class CommonDCUI
    {
        public CommonDCUI()
        {
            InitializeComponent();
        }
    }
}

namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The challenge HUD's bottom buttons (try again, undo, solve), from the challenge view model it is given as data
    /// context.
    /// </summary>
    public sealed partial class Footer
    {
        public Footer()
        {
            InitializeComponent();
        }
    }
}

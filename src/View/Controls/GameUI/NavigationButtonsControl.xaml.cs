namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The game's top bar: back, the menu (open and closed) and the game's title, from the HUD view model it is given
    /// as data context.
    /// </summary>
    public sealed partial class NavigationButtonsControl
    {
        public NavigationButtonsControl()
        {
            InitializeComponent();
        }
    }
}

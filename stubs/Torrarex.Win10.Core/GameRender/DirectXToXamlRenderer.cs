// Replacement of the maker's core library (Torrarex.Win10.Core.GameRender): the game renderer, a panel printing the game's state.
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.GameRender
{
    public interface IGameRenderer
    {
        /// <summary>
        /// The element the game is drawn on; the navigation manager puts it in the window.
        /// </summary>
        UIElement RenderPanel { get; }

        /// <summary>
        /// Draws the game's state (here: its text) on the panel.
        /// </summary>
        void Render(string state);
    }

    /// <summary>
    /// The board: a text block showing the game's state.
    /// </summary>
    public class GameBoardPanel : TextBlock
    {
    }

    public class DirectXToXamlRenderer : IGameRenderer
    {
        private readonly GameBoardPanel _panel = new GameBoardPanel { Name = "GameBoard" };
        private volatile string _drawn;

        public UIElement RenderPanel => _panel;

        /// <summary>
        /// Sets the panel's text on the UI thread when it changed; the panel gets the state drawn last, whichever thread
        /// drew it.
        /// </summary>
        public void Render(string state)
        {
            if (state == _drawn)
            {
                return;
            }

            _drawn = state;
            UITask.Run(() => _panel.Text = _drawn);
        }
    }
}

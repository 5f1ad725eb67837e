using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.ViewModel.GamePage.GameUI;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.View.Controls.GameUI
{
    /// <summary>
    /// The classic game's UI over the board: the HUD of the mode being played.
    /// </summary>
    public sealed partial class GameUI
    {
        public GameUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the UI of the mode the game was started in; each mode UI takes a new HUD view model, which reads
        /// the started game. Called once the game has started.
        /// </summary>
        public void Setup()
        {
            ModeUIContainer.Children.Clear();
            var modeUi = CreateModeUi((DataContext as GameUIViewModel)?.GameModeName);
            if (modeUi != null)
            {
                ModeUIContainer.Children.Add(modeUi);
            }
        }

        private static UIElement CreateModeUi(string gameModeName)
        {
            switch (gameModeName)
            {
                case GameModes.GameModeNamesKlondike:
                    return new KlondikeUI();
                case GameModes.GameModeNamesSpider:
                    return new SpiderUI();
                case GameModes.GameModeNamesFreeCell:
                    return new FreeCellUI();
                case GameModes.GameModeNamesPyramid:
                    return new PyramidUI();
                case GameModes.GameModeNamesTriPeaks:
                    return new TriPeaksUI();
                default:
                    return null;
            }
        }
    }
}

using Torrarex.GameEngine.Core;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The UI of a daily challenge or Star Club game over the board: the challenge type's HUD and the goal.
    /// </summary>
    public sealed partial class GameDCUI
    {
        public GameDCUI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the HUD of the challenge type (with a new challenge view model, which reads the started game) and the
        /// goal of the start control's view model. Called once the challenge's game has started.
        /// </summary>
        public void Setup(ChallengeType challengeType, ChallangeStartControl startControl)
        {
            ChallengeUIContainer.Children.Clear();
            ChallengeUIContainer.Children.Add(CreateChallengeUi(challengeType));
            Setup(startControl.DataContext);
        }

        /// <summary>
        /// Shows the goal (its short title and description) of the page's view model.
        /// </summary>
        public void Setup(object goalViewModel)
        {
            GoalPanel.DataContext = goalViewModel;
            GoalPanel.Visibility = goalViewModel == null ? Visibility.Collapsed : Visibility.Visible;
        }

        private static UIElement CreateChallengeUi(ChallengeType challengeType)
        {
            switch (challengeType)
            {
                case ChallengeType.AchieveScore:
                    return new AchieveScoreDCUI();
                case ChallengeType.BuildStacks:
                    return new BuildStacksDCUI();
                case ChallengeType.CardToCard:
                    return new CardToCardDCUI();
                case ChallengeType.ClearBoards:
                    return new ClearBoardsDCUI();
                case ChallengeType.ClearRows:
                    return new ClearRowsDCUI();
                case ChallengeType.PlayCard:
                    return new PlayCardDCUI();
                case ChallengeType.PlayValues:
                    return new PlayValuesDCUI();
                default:
                    return new SolveGameDCUI();
            }
        }
    }
}

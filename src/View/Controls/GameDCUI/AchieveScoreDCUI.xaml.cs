namespace Torrarex.Solitaire.View.Controls.GameDCUI
{
    /// <summary>
    /// The HUD of an achieve-score challenge: the score, from the locator's AchieveScoreChallengeViewModel (built when
    /// the challenge's game starts).
    /// </summary>
    public sealed partial class AchieveScoreDCUI
    {
        public AchieveScoreDCUI()
        {
            InitializeComponent();
        }
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): the challenges of the active pack as buttons.
using System;
using Torrarex.Win10.StarClub.ViewModels;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    public class StarClubChallengesControl : StarClubItemsControl
    {
        public MediaElement RibbonFallSound { get; set; }

        public MediaElement CollectedStarsSound { get; set; }

        protected override Type ViewModelType => typeof(StarClubChallengesControlViewModel);

        protected override void Fill(object viewModel)
        {
            var challenges = (StarClubChallengesControlViewModel)viewModel;
            foreach (var item in challenges.Items)
            {
                var data = item.Challenge.ChallengeData;
                AddButton("Challenge_" + item.Challenge.Id, () => challenges.Open(item), item.Title,
                    DifficultyName(data.Difficulty), data.Completed ? "Completed" : data.Difficulty + " stars");
            }
        }

        private static string DifficultyName(int difficulty) =>
            difficulty == 1 ? "Easy" : difficulty == 3 ? "Hard" : difficulty == 4 ? "Expert" : "Medium";
    }
}

// Replacement of the maker's awards library (Torrarex.Win10.Awards.View): the control that lists the awards.
using System.Collections.Generic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Awards.View
{
    /// <summary>
    /// Shows each award as a text "Name: Description (earned|open)": those of AwardsService when it is given, else
    /// those of its data context (an IAwardsService or a list of awards). The awards are asked for again when the
    /// control is loaded.
    /// </summary>
    public sealed class AchievementsControl : UserControl
    {
        private readonly StackPanel _awards = new StackPanel { Name = "Awards" };
        private IAwardsService _awardsService;

        public AchievementsControl()
        {
            Content = _awards;
            DataContextChanged += (sender, e) => ShowAwards();
            Loaded += (sender, e) => ShowAwards();
        }

        /// <summary>The service whose awards are shown; null: those of the data context.</summary>
        public IAwardsService AwardsService
        {
            get => _awardsService;
            set
            {
                _awardsService = value;
                ShowAwards();
            }
        }

        private void ShowAwards()
        {
            _awards.Children.Clear();
            var awards = (_awardsService ?? DataContext as IAwardsService)?.GetAwards() ?? DataContext as IEnumerable<Award>;
            if (awards == null)
                return;
            foreach (var award in awards)
            {
                _awards.Children.Add(new TextBlock
                {
                    Name = "Award_" + award.Id,
                    Text = $"{award.Name}: {award.Description} ({(award.IsEarned ? "earned" : "open")})"
                });
            }
        }
    }
}

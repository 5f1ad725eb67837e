// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.DCWinFlow): the lobby's celebration of a completed challenge.
using Torrarex.Win10.DailyChallenges.DCWinFlow.Helpers;
using Torrarex.Win10.DailyChallenges.Model;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.DailyChallenges.DCWinFlow
{
    /// <summary>
    /// Shows that a challenge was completed and the month's progress until Continue or Skip; then the win is handled.
    /// </summary>
    public class WinFlow
    {
        private readonly WinAnimationInfo _info;

        public WinFlow(WinAnimationInfo info, MonthProgress month)
        {
            _info = info;
            var progress = $"{month.DaysCompleted} day(s) completed this month"
                           + (month.Badge == null ? "" : $", {month.Badge} badge earned");
            var proceed = new Button { Name = "DcWinFlowContinue", Content = "Continue" };
            proceed.Click += (s, e) => Skip(SkipReason.UserSkipped);
            View = new StackPanel { Name = "DcWinFlow" };
            View.Children.Add(new TextBlock { Name = "DcWinFlowHeader", Text = "Challenge completed!" });
            View.Children.Add(new TextBlock { Name = "DcWinFlowProgress", Text = progress });
            View.Children.Add(proceed);
        }

        public StackPanel View { get; }

        public bool IsRunning => !_info.Handled;

        /// <summary>Why the flow stopped, once it has.</summary>
        public SkipReason? StoppedBy { get; private set; }

        public void Skip(SkipReason reason)
        {
            if (!IsRunning)
            {
                return;
            }
            StoppedBy = reason;
            _info.Handled = true;
            View.Visibility = Visibility.Collapsed;
        }
    }
}

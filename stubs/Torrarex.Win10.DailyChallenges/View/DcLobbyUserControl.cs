// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.View): the lobby control, built in code.
using System;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.DailyChallenges.DCWinFlow;
using Torrarex.Win10.DailyChallenges.ViewModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.DailyChallenges.View
{
    /// <summary>
    /// The lobby: title, month, progress, first-use hint, win flow, a button per day ("Day1"...) and a button per
    /// challenge of the selected day ("Challenge1"...). Its view model is the locator's DcLobbyControlViewModel
    /// unless its DataContext already is one.
    /// </summary>
    public class DcLobbyUserControl : UserControl
    {
        private readonly TextBlock _title = new TextBlock { Name = "DcTitle", Text = "Daily Challenges" };
        private readonly TextBlock _month = new TextBlock { Name = "DcMonth" };
        private readonly TextBlock _progress = new TextBlock { Name = "DcProgress" };
        private readonly StackPanel _fue = new StackPanel { Name = "DcFue", Visibility = Visibility.Collapsed };
        private readonly StackPanel _winFlowHost = new StackPanel { Name = "DcWinFlowHost" };
        private readonly StackPanel _days = new StackPanel { Name = "DcDays" };
        private readonly TextBlock _selectedDay = new TextBlock { Name = "DcSelectedDay" };
        private readonly StackPanel _challenges = new StackPanel { Name = "DcChallenges" };
        private DcLobbyControlViewModel _viewModel;

        public DcLobbyUserControl()
        {
            var fueClose = new Button { Name = "DcFueClose", Content = "Got it" };
            fueClose.Click += (s, e) => SkipFue();
            _fue.Children.Add(new TextBlock
            {
                Text = "Pick a day, then one of its challenges. Complete all of a day's challenges to fill the month's progress."
            });
            _fue.Children.Add(fueClose);
            var root = new StackPanel();
            foreach (var element in new UIElement[] { _title, _month, _progress, _fue, _winFlowHost, _days, _selectedDay, _challenges })
            {
                root.Children.Add(element);
            }
            Content = root;
        }

        public DcColors DcColors { get; set; }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }

        public string DcTabTitle { get; set; }
        public double TileWidth { get; set; }
        public double CalendarItemWidth { get; set; }
        public DataTemplate DcTileTemplate { get; set; }

        /// <summary>The running win flow after a challenge was first completed, else null.</summary>
        public WinFlow WinFlow { get; private set; }

        /// <summary>The month's progress towards the next badge, 0-1.</summary>
        public double ProgressBarCoinsValue => _viewModel?.ProgressValue ?? 0;

        /// <summary>Loads the lobby and starts the win flow when a win is pending. The view model has its own popup services.</summary>
        public async Task Initialize(IPopupService popupService, DailyChallengePopupService dailyChallengePopupService)
        {
            _viewModel = DataContext as DcLobbyControlViewModel ?? LocatorViewModel();
            DataContext = _viewModel;
            await _viewModel.InitializeAsync();
            Render();
            _winFlowHost.Children.Clear();
            WinFlow = null;
            var winInfo = _viewModel.Context.WinAnimationInfo;
            if (!winInfo.Handled)
            {
                WinFlow = new WinFlow(winInfo, _viewModel.Context.DailyChallengeManager.MonthProgress);
                _winFlowHost.Children.Add(WinFlow.View);
            }
        }

        /// <summary>Shows the first-use hint until the user has finished a challenge.</summary>
        public void InitializeFue()
        {
            if (_viewModel != null && !_viewModel.HasPlayed)
            {
                _fue.Visibility = Visibility.Visible;
            }
        }

        public void SkipFue() => _fue.Visibility = Visibility.Collapsed;

        private static DcLobbyControlViewModel LocatorViewModel()
        {
            var locator = Application.Current?.Resources["Locator"]
                          ?? throw new InvalidOperationException("No Locator resource for the lobby's view model");
            return (DcLobbyControlViewModel)locator.GetType().GetProperty(nameof(DcLobbyControlViewModel)).GetValue(locator);
        }

        private void Render()
        {
            _month.Text = _viewModel.MonthTitle;
            _progress.Text = _viewModel.ProgressText;
            _progress.Foreground = DcColors?.ProgressTextForegroundBrush;
            _days.Children.Clear();
            foreach (var day in _viewModel.Days)
            {
                var button = new Button { Name = "Day" + day.Date.Day, Content = day.Text, Background = DayBrush(day.State) };
                button.Click += (s, e) =>
                {
                    _viewModel.SelectDay(day);
                    Render();
                };
                _days.Children.Add(button);
            }
            _selectedDay.Text = _viewModel.SelectedDay == null ? "" : _viewModel.SelectedDay.Date.ToString("D");
            _challenges.Children.Clear();
            for (var i = 0; i < _viewModel.Challenges.Count; i++)
            {
                var item = _viewModel.Challenges[i];
                var button = new Button { Name = "Challenge" + (i + 1), Content = item.Text };
                button.Click += (s, e) => _viewModel.Play(item);
                _challenges.Children.Add(button);
            }
        }

        private Brush DayBrush(DcDayState state)
        {
            switch (state)
            {
                case DcDayState.Completed:
                    return DcColors?.DayCompletedBackgroundBrush;
                case DcDayState.PartiallyCompleted:
                    return DcColors?.DayPartiallyCompletedBackgroundBrush;
                case DcDayState.NotStarted:
                    return DcColors?.DayNotStartedBackgroundBrush;
                default:
                    return DcColors?.DayNotAvailableBackgroundBrush;
            }
        }
    }
}

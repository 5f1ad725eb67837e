// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges): the lobby's colours, set by the page.
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.DailyChallenges
{
    public class DcColors
    {
        public Brush ProgressBackgroundBrush { get; set; }
        public Brush EmptyCalendarCellBrush { get; set; }
        public Brush DayPartiallyCompletedBackgroundBrush { get; set; }
        public Brush DayCompletedBackgroundBrush { get; set; }
        public Brush DayNotStartedBackgroundBrush { get; set; }
        public Brush DayNotAvailableBackgroundBrush { get; set; }
        public Brush DayNotAvailableForegroundBrush { get; set; }
        public Brush DayCorruptBackgroundBrush { get; set; }
        public Brush DayCorruptForegroundBrush { get; set; }
        public Brush DayOfWeekForegroundBrush { get; set; }
        public Brush CalendarForegroundBrush { get; set; }
        public Brush ProgressBorderBrush { get; set; }
        public Brush ProgressTextForegroundBrush { get; set; }
    }
}

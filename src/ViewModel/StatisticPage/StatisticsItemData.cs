namespace Torrarex.Solitaire.ViewModel.StatisticPage
{
    /// <summary>
    /// One line of a statistics tile: its title and its formatted value.
    /// </summary>
    public class StatisticsItemData
    {
        public StatisticsItemData(string title, string value)
        {
            Title = title;
            Value = value;
        }

        public string Title { get; }

        public string Value { get; }
    }
}

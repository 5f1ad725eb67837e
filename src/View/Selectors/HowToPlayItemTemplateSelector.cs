/*
 * Chooses a How-to-Play item template: perfect badge items get their own template, and other items
 * get the jumbo template in grid cell (0,0) or the ordinal template elsewhere.
 */
using Torrarex.Solitaire.ViewModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Selectors
{
    public class HowToPlayItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate JumboItemTemplate { get; set; }
        public DataTemplate OrdinalItemTemplate { get; set; }
        public DataTemplate PerfectBadgeItemTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            var fe = container as FrameworkElement;

            // The badge check comes before the container check, so badge items get their template
            // whatever cell they sit in, or with no container at all.
            if (item is HowToPlayPerfectBadgeItemViewModel)
            {
                return PerfectBadgeItemTemplate;
            }

            if (fe != null)
            {
                var column = Grid.GetColumn(fe);
                var row = Grid.GetRow(fe);

                // Only the item placed at column 0 and row 0 is shown large; every other position
                // uses the ordinal template.
                if (column == 0 && row == 0)
                {
                    return JumboItemTemplate;
                }
                return OrdinalItemTemplate;
            }

            // With no FrameworkElement container there is no grid position to inspect, so the base
            // single-argument overload decides.
            return base.SelectTemplateCore(item);
        }
    }
}

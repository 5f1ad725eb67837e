/*
 * Maps each TileDataItem to one of four tile templates by the string stored under its "Template"
 * property key, returning null for anything else.
 */
using Torrarex.Win10.Core.Mvvm;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Selectors
{
    public class ThemesTilesTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate SelectTemplateCore(object item)
        {
            TileDataItem tile = item as TileDataItem;
            // Items that are not TileDataItem, or that lack a "Template" entry, fall through to
            // the null result.
            if (tile != null && tile.Properties.ContainsKey("Template"))
            {
                // The stored value is compared through ToString, so it only needs to print as one
                // of the four exact names; any other text, including a case difference, matches no
                // case.
                switch (tile.Properties["Template"].ToString())
                {
                    case "CreateNewTileTemplate":
                        return this.CreateNewTileTemplate;
                    case "ThemeTileTemplate":
                        return this.ThemeTileTemplate;
                    case "ComingSoonThemeTileTemplate":
                        return this.ComingSoonThemeTileTemplate;
                    case "SeeAllThemeTileTemplate":
                        return this.SeeAllThemeTileTemplate;
                }
            }
            // Returning null leaves the item with no selected template.
            return null;
        }


        public DataTemplate ThemeTileTemplate { get; set; }

        public DataTemplate CreateNewTileTemplate { get; set; }

        public DataTemplate ComingSoonThemeTileTemplate { get; set; }

        public DataTemplate SeeAllThemeTileTemplate { get; set; }
    }
}

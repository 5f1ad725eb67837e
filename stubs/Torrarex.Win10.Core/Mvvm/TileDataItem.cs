// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm): a tile's data, kept as named properties.
using System.Collections.Generic;

namespace Torrarex.Win10.Core.Mvvm
{
    public class TileDataItem : ObservableObject
    {
        public TileDataItem()
            : this(new Dictionary<string, object>())
        {
        }

        public TileDataItem(Dictionary<string, object> properties)
        {
            Properties = properties ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// The tile's values by name (title, value, template...).
        /// </summary>
        public Dictionary<string, object> Properties { get; }
    }
}

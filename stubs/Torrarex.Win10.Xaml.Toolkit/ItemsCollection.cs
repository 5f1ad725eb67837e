// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): the item list of a Repeater.
using System.Collections.ObjectModel;

namespace Torrarex.Win10.Xaml.Toolkit
{
    /// <summary>
    /// The items a Repeater shows when it has no ItemsSource.
    /// </summary>
    public class ItemsCollection : ObservableCollection<object>
    {
    }
}

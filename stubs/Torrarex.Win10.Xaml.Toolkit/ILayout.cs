// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): a width-based layout that a page's visual state follows.
using System;
using Windows.Foundation;

namespace Torrarex.Win10.Xaml.Toolkit
{
    /// <summary>
    /// A layout: the visual state Name that a page takes while PassedRequirements holds for the window's size.
    /// </summary>
    public interface ILayout
    {
        /// <summary>
        /// The name of the visual state this layout sets.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The visual state group the layout applies to; empty for any group that has a state named Name.
        /// </summary>
        string GroupName { get; }

        Func<Size, bool> PassedRequirements { get; }
    }
}

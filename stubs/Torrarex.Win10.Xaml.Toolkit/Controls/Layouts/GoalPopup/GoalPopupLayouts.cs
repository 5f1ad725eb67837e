// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Controls.Layouts.GoalPopup): the challenge game pages' width layouts.
using System;
using Windows.Foundation;

namespace Torrarex.Win10.Xaml.Toolkit.Controls.Layouts.GoalPopup
{
    /// <summary>
    /// State "State_1920" for widths above 950.
    /// </summary>
    public class State_1920 : ILayout
    {
        public string Name => "State_1920";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width > 950;
    }

    /// <summary>
    /// State "State_950" for widths up to 950.
    /// </summary>
    public class State_950 : ILayout
    {
        public string Name => "State_950";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width <= 950;
    }
}

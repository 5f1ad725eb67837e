// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Layouts.Credits): the credits page's width layouts.
using System;
using Windows.Foundation;

namespace Torrarex.Win10.Xaml.Toolkit.Layouts.Credits
{
    /// <summary>
    /// Credits state "CreditLayoutDefault" for widths above 1050.
    /// </summary>
    public class CreditLayoutDefault : ILayout
    {
        public string Name => "CreditLayoutDefault";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width > 1050;
    }

    /// <summary>
    /// Credits state "CreditLayout1050" for widths in (958, 1050].
    /// </summary>
    public class CreditLayout1050 : ILayout
    {
        public string Name => "CreditLayout1050";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width > 958 && size.Width <= 1050;
    }

    /// <summary>
    /// Credits state "CreditLayout958" for widths in (780, 958].
    /// </summary>
    public class CreditLayout958 : ILayout
    {
        public string Name => "CreditLayout958";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width > 780 && size.Width <= 958;
    }

    /// <summary>
    /// Credits state "CreditLayout780" for widths up to 780.
    /// </summary>
    public class CreditLayout780 : ILayout
    {
        public string Name => "CreditLayout780";
        public string GroupName => "";
        public Func<Size, bool> PassedRequirements => size => size.Width <= 780;
    }
}

/*
 * Layout "HideXbox" in group "HeaderGroup", whose PassedRequirements delegate reports whether a
 * size is narrow enough.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.DcPage
{
    public class HeaderSmallLayout : ILayout
    {
        public string Name
        {
            get
            {
                return "HideXbox";
            }
        }

        public string GroupName
        {
            get
            {
                return "HeaderGroup";
            }
        }


        public Func<Size, bool> PassedRequirements
        {
            get
            {
                return IsPassedRequirements;
            }
        }

        /// <summary>
        /// Strict upper bound on width alone: 764 passes, 765 fails, and height is ignored.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width < 765;
        }
    }
}

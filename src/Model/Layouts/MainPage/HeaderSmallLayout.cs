/*
 * Layout "HideXbox" in group "HeaderGroup", which exposes a narrow-width test through its
 * PassedRequirements delegate.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.MainPage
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
        /// Strict upper bound on width alone: 764 passes, 765 fails, and height plays no part.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width < 765;
        }
    }
}

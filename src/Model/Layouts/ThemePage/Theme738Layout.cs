/*
 * Layout "Theme738Layout" with an empty group name, which offers the narrowest upper-bound width
 * test on this page.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.ThemePage
{
    class Theme738Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Theme738Layout";
            }
        }

        public string GroupName
        {
            get
            {
                return "";
            }
        }


        public Func<Size, bool> PassedRequirements
        {
            get
            {
                return IsPassedRequirements;
            }
        }

        private bool IsPassedRequirements(Size newSize)
        {
            // Passes below 739: 738 and 738.5 pass, while 739 fails. Any width that passes here
            // also passes every wider theme-page test except the default one.
            return newSize.Width < 739;
        }
    }
}

/*
 * Layout "Theme1035Layout" with an empty group name, which offers an upper-bound width test as a
 * delegate.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.ThemePage
{
    class Theme1035Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Theme1035Layout";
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
            // Passes below 1036, so 1035 and 1035.9 pass and 1036 fails. Every width that passes
            // Theme738Layout's test also passes this one.
            return newSize.Width < 1036;
        }
    }
}

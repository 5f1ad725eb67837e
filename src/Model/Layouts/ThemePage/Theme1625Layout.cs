/*
 * Layout "Theme1625Layout" with an empty group name, which offers an inclusive upper-bound width
 * test as a delegate.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.ThemePage
{
    class Theme1625Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Theme1625Layout";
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
            // Inclusive bound: 1625 passes and 1626 fails. This is the exact complement of
            // ThemeDefaultLayout's greater-than-1625 test.
            return newSize.Width <= 1625;
        }
    }
}

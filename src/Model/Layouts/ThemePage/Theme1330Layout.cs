/*
 * Layout "Theme1330Layout" with an empty group name, which offers an upper-bound width test as a
 * delegate.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.ThemePage
{
    class Theme1330Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Theme1330Layout";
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
            // Passes below 1331: 1330 passes and 1331 fails. Every width that passes
            // Theme1035Layout also passes here, so these tests nest rather than split.
            return newSize.Width < 1331;
        }
    }
}

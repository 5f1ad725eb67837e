/*
 * Layout "LayoutState2" with an empty group name. Its width test covers the widths that
 * BaseState's test leaves out.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.MainPage
{
    class LayoutState2 : ILayout
    {
        public string Name 
        {
            get
            {
                return "LayoutState2";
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

        /// <summary>
        /// Inclusive bound: 920 passes, while 920.5 and 921 fail. This matches BaseState's strict
        /// greater-than-920 test at the boundary.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width <= 920;
        }
    }
}

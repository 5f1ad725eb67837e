/*
 * Layout named "DefaultLayout" with an empty group name, which passes only on widths beyond every
 * other theme-page bound.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.ThemePage
{
    public class ThemeDefaultLayout : ILayout
    {
        public string Name 
        {
            get
            {
                return "DefaultLayout";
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
            // Strict test: 1626 passes, while 1625 fails. No width passes both this test and any
            // other theme-page test.
            return newSize.Width > 1625;
        }
    }
}

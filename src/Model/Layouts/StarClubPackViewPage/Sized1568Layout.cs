/*
 * Layout "Sized1568" in "MainGroup". Its width test takes over exactly where Sized1216's test
 * stops.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage
{
    public class Sized1568Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Sized1568";
            }
        }

        public string GroupName
        {
            get
            {
                return "MainGroup";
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
        /// Half-open band (1216, 1568]: 1217 and 1568 pass, while 1216 and 1569 do not; above 1568
        /// the Default layout's test passes.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width > 1216 && newSize.Width <= 1568;
        }
    }
}

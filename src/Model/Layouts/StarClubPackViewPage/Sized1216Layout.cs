/*
 * Layout "Sized1216" in "MainGroup". Its band sits just above Sized864's band and just below
 * Sized1568's.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage
{
    public class Sized1216Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Sized1216";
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
        /// Half-open band (864, 1216]: 865 and 1216 pass, while 864 and 1217 do not.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width > 864 && newSize.Width <= 1216;
        }
    }
}

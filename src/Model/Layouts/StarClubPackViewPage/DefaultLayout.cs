/*
 * The widest of four "MainGroup" layouts whose width tests split widths into disjoint bands at
 * 864, 1216 and 1568.
 */
using System;
using Torrarex.Win10.Xaml.Toolkit;
using Windows.Foundation;

namespace Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage
{
    public class DefaultLayout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Default";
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
        /// Strict test: 1569 passes, while 1568 fails and falls to Sized1568's band instead.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width > 1568;
        }
    }
}

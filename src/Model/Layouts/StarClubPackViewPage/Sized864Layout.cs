/*
 * Layout "Sized864" in "MainGroup", the narrowest of this page's four width bands.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.StarClubPackViewPage
{
    public class Sized864Layout : ILayout
    {
        public string Name 
        {
            get
            {
                return "Sized864";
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

        private bool IsPassedRequirements(Size newSize)
        {
            // There is no lower bound, so 0 and 864 pass, while 864.5 fails and belongs to
            // Sized1216's band.
            return newSize.Width <= 864;
        }
    }
}

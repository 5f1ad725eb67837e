/*
 * Layout "Default" in group "HeaderGroup", which offers its width test through ILayout as a
 * delegate over Size.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;

namespace Torrarex.Solitaire.Model.Layouts.DcPage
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
                return "HeaderGroup";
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
        /// Strict test on width alone: 761 passes, 760 fails, and height plays no part.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width > 760;
        }
    }
}

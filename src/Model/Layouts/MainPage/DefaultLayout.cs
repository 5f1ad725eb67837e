/*
 * Layout "BaseState" with an empty group name, which offers a width test as its PassedRequirements
 * delegate.
 */
using System;
using Windows.Foundation;
using Torrarex.Win10.Xaml.Toolkit;
namespace Torrarex.Solitaire.Model.Layouts.MainPage
{
    public class DefaultLayout : ILayout
    {
        public string Name
        {
            get
            {
                return "BaseState";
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
        /// Passes only above 920, so 921 passes and 920 fails. It is the exact complement of
        /// LayoutState2's test: for any width that is not NaN, exactly one of the two passes.
        /// </summary>
        private bool IsPassedRequirements(Size newSize)
        {
            return newSize.Width > 920;
        }
    }
}

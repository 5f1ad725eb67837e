/*
 * Event payload holding a single boolean flag, set by the constructor and writable afterward.
 */
using System;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    public class MenuEventArgs : EventArgs
    {
        public bool ToggleMenu { get; set; }

        public MenuEventArgs(bool toggleMenu)
        {
            this.ToggleMenu = toggleMenu;
        }
    }
}

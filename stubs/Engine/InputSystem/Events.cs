// Replacement of the game engine's input system (Torrarex.InputSystem.Events): a key event.
using Windows.System;

namespace Torrarex.InputSystem.Events
{
    public class KeyboardEvent
    {
        public KeyboardEvent(VirtualKey key)
        {
            Key = key;
        }

        public VirtualKey Key { get; }
    }
}

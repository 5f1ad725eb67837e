// Replacement of the engine side of the app (Torrarex.Solitaire.CardUI): the game-end animation choice.
using System;

namespace Torrarex.Solitaire.CardUI
{
    public class AnimationsEventArgs : EventArgs
    {
        public AnimationsEventArgs(object animations)
        {
            Animations = animations;
        }

        /// <summary>
        /// The game-end animations data the game was started with.
        /// </summary>
        public object Animations { get; }
    }
}

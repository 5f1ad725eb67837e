// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.View.Animations): the star and unlock animation (which this build never creates) and the sprite animation, which completes at once.
using System;
using Windows.UI.Core;
using Windows.UI.Xaml;

namespace Torrarex.Win10.StarClub.View.Animations
{
    /// <summary>
    /// A star flying to the header: half-way the world unlocks, at the end the header counts the star.
    /// </summary>
    public class Animation
    {
        public event EventHandler HalfAnimationCompleted;

        public event EventHandler StarAnimationCompleted;

        public void StopAnimation()
        {
        }
    }

    /// <summary>
    /// A frame animation; its frames are not drawn, and it completes on the UI thread after Start returns.
    /// </summary>
    public class SpriteAnimator : FrameworkElement
    {
        public event EventHandler AnimationCompleted;

        public void Start() =>
            _ = Window.Current.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => AnimationCompleted?.Invoke(this, EventArgs.Empty));
    }
}

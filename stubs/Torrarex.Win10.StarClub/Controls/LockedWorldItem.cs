// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): a locked world, with its unlock sprite and lock that fades out.
using Torrarex.Win10.StarClub.View.Animations;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    public class LockedWorldItem : UserControl
    {
        private readonly TextBlock _lock = new TextBlock { Text = "Locked" };

        public LockedWorldItem(string worldName)
        {
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = worldName });
            panel.Children.Add(_lock);
            panel.Children.Add(new SpriteAnimator { Name = "unlockSprite", Visibility = Visibility.Collapsed });
            Content = panel;
        }

        /// <summary>
        /// Takes the lock away (the fade completes at once).
        /// </summary>
        public void StartFadeOut() => _lock.Visibility = Visibility.Collapsed;
    }
}

using Torrarex.Win10.Core.Audio;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// The window's content: the game frame, where the engine's panel is shown, under the frame of the app's pages.
    /// </summary>
    public sealed partial class HostPage : Page
    {
        public HostPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gives the audio manager the sounds every page uses, kept on this page.
        /// </summary>
        public void RegisterCommonSounds(AudioManager audioManager)
        {
            audioManager.RegisterSound(nameof(CommonSounds.ButtonClick), ButtonClick);
        }
    }
}

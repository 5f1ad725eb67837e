// Replacement of the maker's core library (Torrarex.Win10.Core.Audio): plays the app's sounds while the sound option is on.
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.Audio
{
    /// <summary>
    /// The sounds every page uses; each is registered under its name.
    /// </summary>
    public enum CommonSounds
    {
        ButtonClick
    }

    /// <summary>
    /// Plays registered sounds (by name or CommonSounds value) and given media elements, only while the common
    /// option SoundOn is set.
    /// </summary>
    public class AudioManager
    {
        private readonly IGameOptionService _gameOptionService;
        private readonly Dictionary<string, MediaElement> _sounds = new Dictionary<string, MediaElement>();

        public AudioManager(IGameOptionService gameOptionService)
        {
            _gameOptionService = gameOptionService;
        }

        public void RegisterSound(string name, MediaElement sound)
        {
            lock (_sounds)
                _sounds[name] = sound;
        }

        public void UnregisterSound(string name)
        {
            lock (_sounds)
                _sounds.Remove(name);
        }

        public void PlaySound(CommonSounds sound) => PlaySound(sound.ToString());

        /// <summary>
        /// Plays the sound registered under the name; an unknown name plays nothing.
        /// </summary>
        public void PlaySound(string name)
        {
            MediaElement sound;
            lock (_sounds)
                _sounds.TryGetValue(name, out sound);
            PlaySound(sound);
        }

        public async void PlaySound(MediaElement sound)
        {
            if (sound == null || !await IsSoundOn())
                return;
            await UITask.Run(() =>
            {
                sound.Stop();
                sound.Play();
            });
        }

        protected virtual async Task<bool> IsSoundOn() => (await _gameOptionService.GetOrLoadCommonOptions()).SoundOn;
    }

    /// <summary>
    /// An audio manager that plays nothing.
    /// </summary>
    public class SilentAudioManager : AudioManager
    {
        public SilentAudioManager()
            : base(null)
        {
        }

        protected override Task<bool> IsSoundOn() => Task.FromResult(false);
    }
}

using System.Threading.Tasks;
using System.Windows.Input;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// The options every mode shares (sound, hints, tips, tutorial, animations), kept through the option service:
    /// each change is saved at once; Reset puts them all back to their defaults.
    /// </summary>
    public class CommonOptionsViewModel : ViewModelBase
    {
        private readonly IGameOptionService _gameOptionService;
        private CommonGameOptions _options = new CommonGameOptions();

        public CommonOptionsViewModel(IGameOptionService gameOptionService, AudioManager audioManager)
        {
            _gameOptionService = gameOptionService;
            AudioManager = audioManager;
            ResetCommand = new RelayCommand(Reset);
            _ = Load();
        }

        public AudioManager AudioManager { get; }

        public ICommand ResetCommand { get; }

        /// <summary>
        /// The sound slider's value: 1 with sound on, 0 with it off.
        /// </summary>
        public double SoundLevel => _options.SoundOn ? 1 : 0;

        public bool HintsOn => _options.HintsOn;
        public bool AlertsOn => _options.AlertsOn;
        public bool FUEOn => _options.FUEOn;
        public bool GameEndAnimationsOn => _options.GameEndAnimationsOn;
        public bool BackgroundAnimationsOn => _options.BackgroundAnimationsOn;

        /// <summary>
        /// Sets the common option of that name (a CommonGameOptions property) and saves the options when it changed.
        /// </summary>
        public void SetOption(string name, bool value)
        {
            var property = typeof(CommonGameOptions).GetProperty(name ?? "");
            if (property == null || property.PropertyType != typeof(bool) || (bool)property.GetValue(_options) == value)
            {
                return;
            }

            property.SetValue(_options, value);
            Save();
        }

        private async Task Load()
        {
            if (_gameOptionService != null)
            {
                _options = await _gameOptionService.GetOrLoadCommonOptions();
            }

            RaisePropertyChanged(null);
        }

        private void Reset()
        {
            var defaults = new CommonGameOptions();
            foreach (var property in typeof(CommonGameOptions).GetProperties())
            {
                property.SetValue(_options, property.GetValue(defaults));
            }

            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            Save();
        }

        private void Save()
        {
            RaisePropertyChanged(null);
            _gameOptionService?.SaveCommonOptions(_options);
        }
    }
}

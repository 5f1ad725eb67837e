using System;
using System.Threading.Tasks;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.GameOptions;

namespace Torrarex.Solitaire.ViewModel.GamePage.Options
{
    /// <summary>
    /// A mode's options as the option service keeps them: loaded when created, saved (and handed to the game of
    /// that mode for its next deal) on each change.
    /// </summary>
    public abstract class GameOptionsViewModel<T> : OptionsViewModelBase
        where T : IGameOptions, new()
    {
        private readonly IGameOptionService _gameOptionService;
        private readonly string _modeName;

        protected GameOptionsViewModel(string modeName, IGameOptionService gameOptionService,
            ISolitaireGamePlayFacade gamePlay, AudioManager audioManager)
            : base(gamePlay, audioManager)
        {
            _modeName = modeName;
            _gameOptionService = gameOptionService;
            _ = Load();
        }

        /// <summary>
        /// Raised once a change has been saved.
        /// </summary>
        public event EventHandler Updated;

        protected T Options { get; private set; } = new T();

        private async Task Load()
        {
            if (_gameOptionService != null && await _gameOptionService.GetOrLoadOptions(_modeName) is T options)
            {
                Options = options;
            }

            RaisePropertyChanged(null);
        }

        /// <summary>
        /// Changes an option: saves the options when the value differs, then raises Updated.
        /// </summary>
        protected async void Change<TValue>(TValue current, TValue value, Action<T> set)
        {
            if (Equals(current, value))
            {
                return;
            }

            set(Options);
            AudioManager?.PlaySound(CommonSounds.ButtonClick);
            if (_gameOptionService != null)
            {
                await _gameOptionService.SaveOptions(_modeName, Options, true);
            }

            RaisePropertyChanged(null);
            OnUpdated();
        }

        protected void OnUpdated() => Updated?.Invoke(this, EventArgs.Empty);
    }
}

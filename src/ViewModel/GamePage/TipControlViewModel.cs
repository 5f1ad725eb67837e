/*
 * Backs a dismissible tip panel: it holds the tip's text and visibility and gates showing on the
 * shared alerts option. The constructor starts a background load of the common options to seed
 * AlertsOn. TriggerTip re-reads that option through GetAlertsStatus before each tip, fills in the
 * localized text and makes the panel visible until OnHide collapses it. DoNotShowAgain writes the
 * flipped flag into the cached options object and saves it.
 */
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.Mvvm;
using System.Threading.Tasks;
using Windows.UI.Xaml;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    public class TipControlViewModel : Win10.Core.Mvvm.ViewModelBase
    {
        private readonly IGameOptionService _gameOptionService;
        /// <summary>
        /// Cached options object, filled by the constructor's load and by GetAlertsStatus;
        /// DoNotShowAgain persists only once it is non-null.
        /// </summary>
        private CommonGameOptions _gameOptions;
        private ISolitaireGamePlayFacade _gamePlay;
        private string _tipText;
        private Visibility _tipVisibility = Visibility.Collapsed;

        public string CloseButtonContent
        {
            get
            {
                return Localization.LocalizationManager.Instance.GetLocalizedString("Close/Content");
            }
        }

        public string DoNotShowAgainContent
        {
            get
            {
                return Localization.LocalizationManager.Instance.GetLocalizedString("DoNotShowAgain/Content");
            }
        }

        public bool AlertsOn { get; private set; }

        /// <summary>
        /// The text of the tip shown last.
        /// </summary>
        public string TipText
        {
            get { return _tipText; }
            private set
            {
                _tipText = value;
                RaisePropertyChanged(nameof(TipText));
            }
        }

        /// <summary>
        /// Visible from TriggerTip until OnHide.
        /// </summary>
        public Visibility TipVisibility
        {
            get { return _tipVisibility; }
            private set
            {
                _tipVisibility = value;
                RaisePropertyChanged(nameof(TipVisibility));
            }
        }

        public AudioManager AudioManager { get; }

        public TipControlViewModel(IGameOptionService gameOptionService,
                                   ISolitaireGamePlayFacade gamePlay,
                                   AudioManager audioManager)
        {
            AudioManager = audioManager;

            _gameOptionService = gameOptionService;
            _gamePlay = gamePlay;

            // Defaults to true, so tips still show when there is no option service or the options
            // come back null.
            AlertsOn = true;

            if (_gameOptionService != null)
            {
                // The load runs without being awaited, so the constructor returns before AlertsOn
                // reflects the stored option; TriggerTip does not rely on it because
                // GetAlertsStatus reads the option again.
                Win10.Core.Threading.UITask.Run(async () =>
                {
                    _gameOptions = await _gameOptionService.LoadCommonOptions();

                    if(_gameOptions != null)
                    {
                        AlertsOn = _gameOptions.AlertsOn;
                    }
                });
            }
        }

        public void OnShow()
        {
        }

        public void OnHide()
        {
            TipVisibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Shows the tip when tips are on: its TipId's localized text with {0}, {1}... replaced by its Args. True when
        /// the tip is shown.
        /// </summary>
        public async Task<bool> TriggerTip(TipEventArgs e)
        {
            if (!await GetAlertsStatus())
            {
                return false;
            }

            var text = Localization.LocalizationManager.Instance.GetLocalizedString(e.TipId);
            var argIndex = 0;
            // Null Args leaves the text unchanged. Example: "Move {0} to {1}" with Args ["K", "A"]
            // becomes "Move K to A", because the post-increment makes the first argument replace
            // {0}; placeholders beyond the argument count stay literal.
            foreach (var arg in e.Args ?? new string[0])
            {
                text = text.Replace("{" + argIndex++ + "}", arg);
            }

            TipText = text;
            TipVisibility = Visibility.Visible;
            OnShow();
            return true;
        }

        public async Task<bool> GetAlertsStatus()
        {
            if (_gameOptionService != null)
            {
                // Refreshes the cache on every call; a null result keeps the previous AlertsOn.
                _gameOptions = await _gameOptionService.GetOrLoadCommonOptions();

                if (_gameOptions != null)
                {
                    AlertsOn = _gameOptions.AlertsOn;
                }
            }

            return AlertsOn;
        }

        public void DoNotShowAgain(bool value)
        {
            // Passing true turns alerts off; without loaded options the change stays in memory
            // only.
            AlertsOn = !value;

            if (_gameOptionService != null && _gameOptions != null)
            {
                _gameOptions.AlertsOn = this.AlertsOn;
                _gameOptionService.SaveCommonOptions(_gameOptions);
            }
        }
    }
}

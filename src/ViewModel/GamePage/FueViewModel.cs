/*
 * Holds whether two walkthrough overlays should be shown, and the horizontal offset used to
 * position them. Initialize reads the first flag from the common options and the second from the
 * current game mode's options, keeping both option objects. The DoNotShowAgain methods then change
 * those kept objects and save them back, so Initialize must run first for anything to be saved.
 * OnShow and OnHide turn game and keyboard input off and back on while an overlay is visible.
 */
using System.Threading.Tasks;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.GameOptions;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
    public class FueViewModel : ViewModelBase
    {
        public bool FUEOn { get; private set; }

        public bool WildCardFUEOn { get; private set; }

        /// <summary>
        /// Starting value for TranslateX before anything moves the overlay.
        /// </summary>
        public const double DefaultPosition = -1500;

        double _translateX = DefaultPosition;

        public double TranslateX
        {
            get
            {
                return _translateX;
            }
            set
            {
                // Assigning the value already held returns here, so bindings get no change
                // notification.
                if (_translateX == value)
                {
                    return;
                }

                _translateX = value;
                RaisePropertyChanged();
            }
        }

        private readonly ISolitaireGamePlayFacade _gamePlay;

        private readonly IGameOptionService _gameOptionService;

        private readonly KeyboardProcessor _keyboardProcessor;

        private CommonGameOptions _gameOptions;

        private IGameOptions _modeOptions;

        public string DoNotShowAgainContent
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("DoNotShowAgain/Content");
            }
        }

        public AudioManager AudioManager { get; }

        internal string GetActiveMode() 
        { 
            return _gamePlay.GameModeName;
        }

        public string CloseContnet
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("Close/Content");
            }
        }

        public string BackContent
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("Back/Content");
            }
        }

        public string NextContent
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("Next/Content");
            }
        }

        public string PlayContent
        {
            get
            {
                return LocalizationManager.Instance.GetLocalizedString("Play/Content");
            }
        }

        public FueViewModel(
            ISolitaireGamePlayFacade gamePlay, 
            IGameOptionService gameOptionService,
            AudioManager audioManager,
            KeyboardProcessor keyboardProcessor
            ) 
        {
            _gamePlay = gamePlay;
            _gameOptionService = gameOptionService;
            _keyboardProcessor = keyboardProcessor;
            AudioManager = audioManager;
        }

        /// <summary>
        /// Both flags start as true and stay true if there is no option service, if a load returns
        /// null, or if the mode is neither Pyramid nor TriPeaks. For example, saved TriPeaks
        /// options with WildCardFueOn false make WildCardFUEOn false.
        /// </summary>
        public async Task Initialize() 
        {
            FUEOn = true;
            WildCardFUEOn = true;
            if (_gameOptionService != null) 
            {
                _gameOptions = await _gameOptionService.LoadCommonOptions();
                if (_gameOptions != null)
                {
                    FUEOn = _gameOptions.FUEOn;
                }

                // Options are loaded by the current mode's name and kept so
                // DoNotShowAgainCustomFue can change and save the same object.
                _modeOptions = await _gameOptionService.LoadOptions(_gamePlay.GameModeName);

                if (_modeOptions != null)
                {
                    if (_modeOptions is PyramidGameOptions)
                    {
                        WildCardFUEOn = (_modeOptions as PyramidGameOptions).WildCardFueOn;
                    }
                    else if (_modeOptions is TriPeaksGameOptions) 
                    {
                        WildCardFUEOn = (_modeOptions as TriPeaksGameOptions).WildCardFueOn;
                    }
                }
            }
        }

        public void DoNotShowAgain(bool value)
        {
            // The argument means "hide from now on", so true sets FUEOn to false.
            FUEOn = !value;
            // If Initialize has not loaded the common options, only the in-memory flag changes and
            // nothing is saved.
            if (_gameOptionService != null && _gameOptions != null) 
            {
                _gameOptions.FUEOn = FUEOn;
                _gameOptionService.SaveCommonOptions(_gameOptions);
            }
        }

        public void DoNotShowAgainCustomFue(bool value) 
        {
            WildCardFUEOn = !value;
            if (_gameOptionService != null && _modeOptions != null)
            {
                // Only Pyramid and TriPeaks options carry this flag; options for any other mode
                // are saved without changes.
                if (_modeOptions is PyramidGameOptions)
                {
                    (_modeOptions as PyramidGameOptions).WildCardFueOn = WildCardFUEOn;
                }

                if (_modeOptions is TriPeaksGameOptions)
                {
                    (_modeOptions as TriPeaksGameOptions).WildCardFueOn = WildCardFUEOn;
                }
                // Saves under the same mode name used when the options were loaded in Initialize.
                _gameOptionService.SaveOptions(_gamePlay.GameModeName, _modeOptions, false);
            }
        }
        
        public void OnShow()
        {
            // Input stays off until OnHide runs, so every OnShow needs a matching OnHide.
            _gamePlay.InputEnabled = false;
            _keyboardProcessor.Enabled = false;
        }

        public void OnHide()
        {
            _gamePlay.InputEnabled = true;
            _keyboardProcessor.Enabled = true;
        }
    }
}

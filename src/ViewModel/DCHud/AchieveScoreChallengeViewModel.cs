/*
 * Shows a localized score caption and the current score for a challenge HUD. The constructor seeds
 * the value from the facade's starting score and subscribes to ScoreChanged. Each event formats
 * the new score and hands the assignment to UITask.Run. Cleanup removes the handler before the
 * base cleanup runs.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class AchieveScoreChallengeViewModel : ChallengeViewModelBase
    {
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "For SL. PluginUnloadController")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "For SL. PluginUnloadController")]
        [CLSCompliant(false)]
        public AchieveScoreChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager) :
            base(facade, navigationManager)
        {
            ScoreTitle = LocalizationManager.Instance.GetLocalizedString("Score_Capitalized", null);
            ScoreValue = facade.GetStartingScore();

            // The facade's event keeps a reference to this instance until Cleanup removes the
            // handler.
            facade.ScoreChanged += OnScoreChallenge;
        }

        private void OnScoreChallenge(object sender, ScoreChangedEventArgs e)
        {
            // "n0" adds group separators and no decimals, so 12345 becomes "12,345" under an en-US
            // UI culture; the string is built here so the closure captures only the finished text.
            var scoreStr = string.Format(CultureInfo.CurrentUICulture, "{0:n0}", e.CurrentScore);
            UITask.Run(() => ScoreValue = scoreStr);
        }

        private string _scoreTitle;
        public string ScoreTitle
        {
            get { return _scoreTitle; }
            set
            {
                _scoreTitle = value;
                RaisePropertyChanged("ScoreTitle");
            }
        }

        private string _scoreValue;
        public string ScoreValue
        {
            get
            {
                return _scoreValue;
            }
            set
            {
                _scoreValue = value;
                RaisePropertyChanged("ScoreValue");
            }
        }

        public override void Cleanup()
        {
            _facade.ScoreChanged -= OnScoreChallenge;
            base.Cleanup();
        }
    }
}

// The app's own awards page view model (Torrarex.Solitaire.ViewModel.AwardsPage), missing from the first commit.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Torrarex.Win10.Awards;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Input;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Navigation;

namespace Torrarex.Solitaire.ViewModel.AwardsPage
{
    /// <summary>
    /// The awards page: every award of the awards service, earned and open, as the statistics stand when the page
    /// is shown; back goes to the main page.
    /// </summary>
    public class AwardsPageViewModel : NavigationAwareViewModelBase
    {
        private readonly AudioManager _audioManager;

        public AwardsPageViewModel(INavigationManager navigationManager, AudioManager audioManager,
            KeyboardProcessor keyboardProcessor, IAwardsService awardsService)
            : base(navigationManager, keyboardProcessor)
        {
            _audioManager = audioManager;
            var awards = awardsService?.GetAwards() ?? new Award[0];
            EarnedAwards = awards.Where(award => award.IsEarned).ToList();
            OpenAwards = awards.Where(award => !award.IsEarned).ToList();
            BackCommand = new RelayCommand(GoBack);
        }

        public string PageTitle => "Awards";

        public IList<Award> EarnedAwards { get; }

        public IList<Award> OpenAwards { get; }

        public string Summary => $"{EarnedAwards.Count} of {EarnedAwards.Count + OpenAwards.Count} earned";

        public ICommand BackCommand { get; }

        protected override void GoBack()
        {
            _audioManager?.PlaySound(CommonSounds.ButtonClick);
            NavigationManager.GoBack(typeof(View.MainPage));
        }
    }
}

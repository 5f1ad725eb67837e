// Replacement of the maker's news library (Torrarex.Win10.News.ViewModel): the news button's view model.
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.News.Services;

namespace Torrarex.Win10.News.ViewModel
{
    public class NewsButtonViewModel : ViewModelBase
    {
        private readonly AudioManager _audioManager;

        public NewsButtonViewModel(INewsModuleService newsService, AudioManager audioManager)
        {
            NewsService = newsService;
            _audioManager = audioManager;
        }

        /// <summary>The news the button opens.</summary>
        public INewsModuleService NewsService { get; }

        /// <summary>The button's click sound.</summary>
        public void PlayClickSound() => _audioManager?.PlaySound(CommonSounds.ButtonClick);
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.ViewModels): what the club's control view models share.
using System.ComponentModel;
using Torrarex.Win10.Core.Audio;

namespace Torrarex.Win10.StarClub.ViewModels
{
    /// <summary>
    /// Tells the club's controls when what they show has changed, and plays the click of a tapped item.
    /// </summary>
    public abstract class StarClubControlViewModel : INotifyPropertyChanged
    {
        private readonly AudioManager _audioManager;

        protected StarClubControlViewModel(AudioManager audioManager)
        {
            _audioManager = audioManager;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        protected void PlayClick() => _audioManager?.PlaySound(CommonSounds.ButtonClick);
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.View.Control): the club's header with its title, the user's stars and a back button.
using System;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.StarClub.Logic;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Data;

namespace Torrarex.Win10.StarClub.View.Control
{
    public class HeaderControl : UserControl
    {
        public static readonly DependencyProperty HeadderTextProperty = DependencyProperty.Register("HeadderText", typeof(string),
            typeof(HeaderControl), new PropertyMetadata(null, (d, e) => ((HeaderControl)d)._header.Text = (string)e.NewValue ?? ""));

        private readonly TextBlock _header = new TextBlock();
        private readonly TextBlock _stars = new TextBlock { Name = "HeaderStars" };
        private readonly Button _back = new Button { Name = "HeaderBack", Content = "Back", Visibility = Visibility.Collapsed };
        private IStarClubManager _manager;
        private AudioManager _audioManager;
        private Action _backAction;

        public HeaderControl()
        {
            var star = new StackPanel { Orientation = Orientation.Horizontal };
            star.Children.Add(new TextBlock { Text = "Stars" });
            star.Children.Add(_stars);
            StarImage = star;
            var panel = new StackPanel();
            panel.Children.Add(_back);
            panel.Children.Add(_header);
            panel.Children.Add(star);
            Content = panel;
            // The title is the page view model's Header (the club, world or pack name).
            SetBinding(HeadderTextProperty, new Binding { Path = new PropertyPath("Header") });
            _back.Click += (sender, e) =>
            {
                _audioManager?.PlaySound(CommonSounds.ButtonClick);
                BackAction?.Invoke();
            };
        }

        public string HeadderText
        {
            get => (string)GetValue(HeadderTextProperty);
            set => SetValue(HeadderTextProperty, value);
        }

        /// <summary>
        /// The star and the user's stars beside it.
        /// </summary>
        public UIElement StarImage { get; }

        /// <summary>
        /// Run by the header's back button, which shows only while this is set.
        /// </summary>
        public Action BackAction
        {
            get => _backAction;
            set
            {
                _backAction = value;
                _back.Visibility = value == null ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        /// <summary>
        /// Shows the user's stars of all worlds once the club has loaded.
        /// </summary>
        public async Task Initialize(IStarClubManager manager, AudioManager audioManager)
        {
            _manager = manager;
            _audioManager = audioManager;
            await manager.InitializeAsync();
            ShowStars();
        }

        /// <summary>
        /// The count runs up to the user's stars (at once).
        /// </summary>
        public void PlayStarsAnimation() => ShowStars();

        /// <summary>
        /// Ends the count at the user's stars.
        /// </summary>
        public void StopAnimation() => ShowStars();

        private void ShowStars()
        {
            if (_manager == null)
                return;
            var worlds = _manager.WorldsSettingsService.WorldsSettings.WorldsList;
            _stars.Text = worlds.Sum(world => _manager.UserProgressService.GetStarsProgress(world.Id)) + "/" + worlds.Sum(world => world.StarAmount);
        }
    }
}

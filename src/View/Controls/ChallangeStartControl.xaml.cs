using System;
using Torrarex.Solitaire.ViewModel.GamePage;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Solitaire.View.Controls
{
    /// <summary>
    /// The goal dialog of a challenge game: the goal, reward and bonus texts of the page's view model and the Play and
    /// Cancel buttons. A new one is made for each start of the challenge (RecreateControl).
    /// </summary>
    public sealed partial class ChallangeStartControl
    {
        private EventHandler _playClicked;
        private EventHandler _cancelClicked;
        private EventHandler _animationCompleted;
        private Action<MediaElement> _playSound;

        public ChallangeStartControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A new goal dialog showing the goal of the page's view model.
        /// </summary>
        public static ChallangeStartControl RecreateControl(GamePageViewModel viewModel)
        {
            return new ChallangeStartControl { DataContext = viewModel };
        }

        /// <summary>
        /// Joins the page to the dialog: Play, Cancel, the end of the show animation, and the sounds the dialog plays.
        /// </summary>
        public void AttachEvents(EventHandler playClicked, EventHandler cancelClicked, EventHandler animationCompleted,
            Action<MediaElement> playSound)
        {
            _playClicked += playClicked;
            _cancelClicked += cancelClicked;
            _animationCompleted += animationCompleted;
            _playSound += playSound;
        }

        public void DetachEvents(EventHandler playClicked, EventHandler cancelClicked, EventHandler animationCompleted,
            Action<MediaElement> playSound)
        {
            _playClicked -= playClicked;
            _cancelClicked -= cancelClicked;
            _animationCompleted -= animationCompleted;
            _playSound -= playSound;
        }

        /// <summary>
        /// Shows the dialog, which holds the keyboard while it is shown, and plays its show animation and sound.
        /// </summary>
        public void StartInhibit()
        {
            Visibility = Visibility.Visible;
            ShowGoalStoryboard.Begin();
            _playSound?.Invoke(GoalSound);
        }

        /// <summary>
        /// Hides the dialog, which gives the keyboard back.
        /// </summary>
        public void StopInhibit()
        {
            ShowGoalStoryboard.Stop();
            Visibility = Visibility.Collapsed;
        }

        private void OnShowGoalCompleted(object sender, object e)
        {
            _animationCompleted?.Invoke(this, EventArgs.Empty);
        }

        private void OnPlayClick(object sender, RoutedEventArgs e)
        {
            _playClicked?.Invoke(this, EventArgs.Empty);
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            _cancelClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}

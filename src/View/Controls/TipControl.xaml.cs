/*
 * Code-behind for a tip popup that hands its decisions to TipControlViewModel. Loaded stores the
 * DataContext as the view model. TriggerTip runs through UITask.Run, asks the view model whether
 * the tip should appear, and if so restarts the showTip storyboard. Close and "do not show again"
 * actions are lazily created RelayCommands that play a sound and pass the action to the view
 * model. _viewModel is set only in Loaded, so a tip or command that arrives before then finds it
 * null.
 */
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.ViewModel;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Threading;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Navigation;
using Torrarex.Win10.Core.Audio;

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class TipControl
    {
        private const int AutoDismissMs = 5000;
        private const int CooldownMs = 10000;
        private const int TimerTickMs = 100;

        private RelayCommand _closeButtonCommand;
        private RelayCommand _checkBoxCheckedCommand;
        private RelayCommand _checkBoxUncheckedCommand;
        private readonly Dictionary<string, int> _tipCooldownMap;
        private readonly DispatcherTimer _timer;
        private double _elapsedTime;
        private TipControlViewModel _viewModel;

        public TipControl()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            // A direct cast: a DataContext of another type throws, and a null DataContext leaves
            // _viewModel null.
            _viewModel = (TipControlViewModel)DataContext;
        }

        public Storyboard ShowTip => showTip;
        public Storyboard HideTip => hideTip;

        /// <summary>
        /// Reads and writes TipGrid's Visibility, not the control's own, so only the grid's content
        /// is shown or hidden.
        /// </summary>
        public Visibility Visibility
        {
            get => TipGrid.Visibility;
            set => TipGrid.Visibility = value;
        }

        /// <summary>
        /// The (sender, args) signature lets this method be subscribed directly as a tip event
        /// handler.
        /// </summary>
        public async void TriggerTip(object sender, TipEventArgs e)
        {
            await UITask.Run(async () => await TriggerTipInternal(e));
        }

        private async Task TriggerTipInternal(TipEventArgs e)
        {
            var showTip =  await _viewModel.TriggerTip(e);

            // Stop before Begin restarts the animation from its start even if a previous showing
            // is still running.
            if (showTip)
            {
                ShowTip.Stop();
                ShowTip.Begin();
            }
        }

        private bool IsCooldownElapsed(string tipId)
        {
            return _tipCooldownMap[tipId] > CooldownMs;
        }

        private static string GetTipText(TipEventArgs e)
        {
            var text = LocalizationManager.Instance.GetLocalizedString(e.TipId);

            // Replace arguments {0}...{n} with their string representation
            if (e.Args != null)
            {
                int argIndex = 0;
                foreach (var arg in e.Args)
                {
                    text = text.Replace("{" + argIndex + "}", arg);
                    argIndex++;
                }
            }

            return text;
        }

        private void CloseTip()
        {
            // showTip is paused so it cannot animate against hideTip, and the view model learns of
            // the hide after the animation starts.
            showTip.Pause();
            hideTip.Begin();
            _viewModel.OnHide();
        }

        private void OnCloseTipClick()
        {
            // The click sound plays before the tip starts closing.
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
            CloseTip();
        }

        private void OnDoNotShowAgainChecked(bool isChecked)
        {
            // The view model gets the new state before the checkbox sound plays.
            _viewModel.DoNotShowAgain(isChecked);
            _viewModel.AudioManager.PlaySound(CheckBoxSound);
        }

        /// <summary>
        /// The first get creates a command that reports "unchecked". A setter can replace it, and
        /// setting null makes the next get rebuild the default.
        /// </summary>
        public RelayCommand CheckBoxUncheckedCommand
        {
            get
            {
                if (_checkBoxUncheckedCommand == null)
                {
                    _checkBoxUncheckedCommand = new RelayCommand(() =>
                    {
                        OnDoNotShowAgainChecked(false);
                    });
                }

                return _checkBoxUncheckedCommand;
            }

            set => _checkBoxUncheckedCommand = value;
        }

        /// <summary>
        /// Same lazy pattern as CheckBoxUncheckedCommand, but the command reports "checked".
        /// </summary>
        public RelayCommand CheckBoxCheckedCommand
        {
            get
            {
                if (_checkBoxCheckedCommand == null)
                {
                    _checkBoxCheckedCommand = new RelayCommand(() =>
                    {
                        OnDoNotShowAgainChecked(true);
                    });
                }

                return _checkBoxCheckedCommand;
            }

            set => _checkBoxCheckedCommand = value;
        }

        public RelayCommand CloseButtonCommand
        {
            get
            {
                if (_closeButtonCommand == null)
                {
                    // Wraps OnCloseTipClick, so running the command plays the click sound and then
                    // closes the tip.
                    _closeButtonCommand = new RelayCommand(OnCloseTipClick);
                }

                return _closeButtonCommand;
            }

            set => _closeButtonCommand = value;
        }
    }
}

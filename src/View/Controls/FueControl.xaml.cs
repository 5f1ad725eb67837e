/*
 * Shows a paged walkthrough inside a popup, one localized text per page, and rewires the popup's
 * Close, Back, Next and Play buttons for each page. StartFue picks where the pages come from.
 * Without keys it reads numbered resource strings for the view model's active mode. With keys, the
 * first key is the header and the rest are the pages, unless the view model's custom flag is off,
 * in which case it falls back to the numbered set. Either way the view model is initialized before
 * its flag is tested; then the texts are loaded, the page index is reset, the control is shown,
 * the show animation runs and FueOpened is raised.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.ViewModel.GamePage;
using Torrarex.Win10.Core.Audio;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Mvvm.Commands;
using Torrarex.Win10.Core.Threading;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Animation;

namespace Torrarex.Solitaire.View.Controls
{
    public sealed partial class FueControl
    {
        private const string DefaultHeaderKey = "HowToPlay/Text";
        /// <summary>
        /// Filled lazily from DataContext by the ViewModel property.
        /// </summary>
        private FueViewModel _viewModel;
        /// <summary>
        /// Zero-based index into _fueSteps; a start sets it to -1 so the first Next lands on page
        /// 0.
        /// </summary>
        private int _currentFueStep;
        private List<string> _fueSteps;
        private string _headerTextKey;
        private bool _isCustomFue;
        /// <summary>
        /// Holds whatever ViewModel returned in the constructor; OnShow, OnHide and GetActiveMode
        /// are called through it.
        /// </summary>
        private FueViewModel _context;
        private RelayCommand _checkBoxCheckedCommand;
        private RelayCommand _checkBoxUncheckedCommand;

        public String ActiveMode { get; set; }

        public FueControl()
        {
            InitializeComponent();
            _context = ViewModel;
        }

        private FueViewModel ViewModel
        {
            // A null DataContext is not cached, so the next read casts again.
            get { return _viewModel ?? (_viewModel = (FueViewModel)DataContext); }
        }

        public event EventHandler<EventArgs> FueOpened;
        public event EventHandler<EventArgs> FueClosed;

        public void StartFue(List<string> stringTextKeys = null)
        {
            if (stringTextKeys != null)
            {
                // The caller's list is changed: its first element becomes the header key and is
                // removed, so the list must hold at least one key or RemoveAt(0) throws.
                _headerTextKey = stringTextKeys[0];
                stringTextKeys.RemoveAt(0);
                UITask.Run(() => CheckAndStartCustomFue(stringTextKeys));
            }
            else
            {
                _headerTextKey = DefaultHeaderKey;
                UITask.Run(async () => await CheckAndStartFue());
            }
        }

        private async void CheckAndStartCustomFue(List<string> stringKeys)
        {

            await ViewModel.Initialize();

            if (ViewModel.WildCardFUEOn)
            {
                _isCustomFue = true;
                StartCustomFueControl(stringKeys);
            }
            else
            {
                // The custom flag is off, so the numbered texts are shown under the standard
                // header rather than the custom one.
                _headerTextKey = DefaultHeaderKey;
                await CheckAndStartFue();
            }
        }

        private void StartCustomFueControl(List<string> stringKeys)
        {
            GetTextFromResourcesByKeys(stringKeys);

            // Next raises -1 to 0 and calls UpdateFue, which fills the popup with the first page
            // before it becomes visible.
            _currentFueStep = -1;
            Next();
            Visibility = Visibility.Visible;
            showFUE.Begin();

            if (FueOpened != null)
                FueOpened(this, EventArgs.Empty);

            _context.OnShow();
        }

        private async Task CheckAndStartFue()
        {
           await ViewModel.Initialize();

            if (ViewModel.FUEOn)
            {
                _isCustomFue = false;
                StartFueControl();
            }
        }

        private void StartFueControl()
        {
            // Returns while the show animation is still running, so a second start does not
            // restart it.
            if (showFUE.GetCurrentState() == ClockState.Active)

                return;

            GetTextFromResources();
            _currentFueStep = -1;
            Next();
            Visibility = Visibility.Visible;
            showFUE.Begin();

            if (FueOpened != null)
                FueOpened(this, EventArgs.Empty);

            _context.OnShow();
        }

        private void GetTextFromResources()
        {
            ActiveMode = _context.GetActiveMode();

            _fueSteps = new List<string>();
            var i = 1;
            // Reads FUE_{mode}_1, FUE_{mode}_2 and so on, stopping at the first empty or NoText
            // result; with three texts found, the fourth lookup ends the loop. A gap in the
            // numbering cuts the list short.
            while (true)
            {
                var key = string.Format("FUE_{0}_{1}", ActiveMode, i);
                var value = LocalizationManager.Instance.GetLocalizedString(key);
                if (string.IsNullOrEmpty(value) || value == LocalizationManagerBase.NoText)
                    break;
                _fueSteps.Add(value);
                i++;
            }
        }

        private void GetTextFromResourcesByKeys(List<string> keys)
        {
            _fueSteps = new List<string>();


            // Unlike the numbered lookup, nothing is filtered here: each key adds whatever text
            // the lookup returns.
            foreach (var key in keys)
            {
                var value = LocalizationManager.Instance.GetLocalizedString(key);

                _fueSteps.Add(value);


            }
        }

        #region Events

        private void OnNextButtonClick()
        {
            Next();
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        private void Next()
        {
            _currentFueStep++;
            UpdateFue();

        }

        private void OnBackButtonClick()
        {
            Back();
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        private void Back()
        {
            // Back is only wired when the current page isn't the first, so the index does not drop
            // below 0 this way.
            _currentFueStep--;
            UpdateFue();
        }

        private void CloseFUE(object sender, RoutedEventArgs e)
        {
            CloseFUE();
            _viewModel.AudioManager.PlaySound(CommonSounds.ButtonClick);
        }

        public void CloseFUE()
        {
            // Ignores a close while hiding is in progress, so the Completed handler is not
            // attached twice.
            if (hideFUE.GetCurrentState() == ClockState.Active)
                return;

            showFUE.Stop();
            // Attached for each close and removed in HideFueCompleted, so it fires once per close.
            hideFUE.Completed += HideFueCompleted;
            hideFUE.Begin();

            // Raised as soon as hiding starts, before the control collapses.
            if (FueClosed != null)
                FueClosed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Once hidden, the walkthrough gives the input back and stops listening for the next close.
        /// </summary>
        private void HideFueCompleted(object sender, object e)
        {
            hideFUE.Completed -= HideFueCompleted;
            // Collapsing only after the animation completes lets the hide animation be seen.
            Visibility = Visibility.Collapsed;
            _context.OnHide();
        }

        #endregion

        private void UpdateFue()
        {
            if (_fueSteps == null)
                return;

            // An index outside the page range leaves the popup as it is.
            if (_currentFueStep < 0 || _currentFueStep >= _fueSteps.Count)
            {
                return;
            }

            // Default layout: Button01 closes, Button02 goes back from the second page on, and
            // Button03 goes to the next page.
            ArkPopUPControl.Button01Content = ViewModel.CloseContnet;
            ArkPopUPControl.Button01ClickCommand = new RelayCommand(() => CloseFUE(null, null));
            if (_currentFueStep != 0)
            {
                ArkPopUPControl.Button02Content = ViewModel.BackContent;
                ArkPopUPControl.Button02Visibility = Visibility.Visible;
                ArkPopUPControl.Button02ClickCommand = new RelayCommand(OnBackButtonClick);
            }
            else
            {
                ArkPopUPControl.Button02Visibility = Visibility.Collapsed;
                ArkPopUPControl.UpdateFocused();
            }

            // On the last page the buttons are remapped: Button01 becomes Back, Button02 becomes
            // Play and closes, and Next is hidden; with 3 pages this applies at index 2.
            if (_currentFueStep == (_fueSteps.Count - 1))
            {
                ArkPopUPControl.Button03Visibility = Visibility.Collapsed;
                ArkPopUPControl.Button01Content = ViewModel.BackContent;
                ArkPopUPControl.Button01ClickCommand = new RelayCommand(OnBackButtonClick);
                ArkPopUPControl.Button02Content = ViewModel.PlayContent;
                ArkPopUPControl.Button02ClickCommand = new RelayCommand(() => CloseFUE(null, null));
                ArkPopUPControl.Button02Focused();
            }
            else
            {
                ArkPopUPControl.Button03ClickCommand = new RelayCommand(OnNextButtonClick);
                ArkPopUPControl.Button03Content = ViewModel.NextContent;
                ArkPopUPControl.Button03Visibility = Visibility.Visible;
            }

            // With a single page, index 0 is also the last page, so only Button02 stays visible
            // and it closes as Play.
            if (_fueSteps.Count == 1)
            {
                ArkPopUPControl.Button01Visibility = Visibility.Collapsed;
                ArkPopUPControl.Button02Visibility = Visibility.Visible;
                ArkPopUPControl.Button03Visibility = Visibility.Collapsed;
                ArkPopUPControl.Button02Focused();
            }

            ArkPopUPControl.HeaderText = LocalizationManager.Instance.GetLocalizedString(_headerTextKey);
            ArkPopUPControl.DescriptionText = _fueSteps[_currentFueStep];
            // Fills the localized "XOfY" pattern; index 1 of 3 pages gives {0}=2 and {1}=3.
            ArkPopUPControl.CounterText = LocalizationManager.Instance.GetLocalizedString("XOfY")
                .Replace("{0}", (_currentFueStep + 1).ToString())
                .Replace("{1}", _fueSteps.Count.ToString());
        }

        public RelayCommand CheckBoxUncheckedCommand
        {
            get
            {
                // Created on first read; the setter can replace it.
                return _checkBoxUncheckedCommand ?? (_checkBoxUncheckedCommand = new RelayCommand(() => OnDoNotShowAgainChecked(false)));
            }
            set { _checkBoxUncheckedCommand = value; }
        }

        public RelayCommand CheckBoxCheckedCommand
        {
            get
            {
                return _checkBoxCheckedCommand ?? (_checkBoxCheckedCommand = new RelayCommand(() => OnDoNotShowAgainChecked(true)));
            }
            set { _checkBoxCheckedCommand = value; }
        }

        private void OnDoNotShowAgainChecked(bool isChecked)
        {
            // _isCustomFue is set when a walkthrough starts and decides which preference the
            // checkbox stores.
            if (_isCustomFue)
            {
                ViewModel.DoNotShowAgainCustomFue(isChecked);
            }
            else
            {
                ViewModel.DoNotShowAgain(isChecked);
            }
            ViewModel.AudioManager.PlaySound(CheckBoxMedia);
        }
    }

}

/*
 * Holds the texts and image path for a two-button warning popup with continue and cancel texts.
 * Every property has its own backing field and raises PropertyChanged with its own name on each
 * set, without comparing against the old value. The constructor changes values only when running
 * in the designer.
 */
using Windows.ApplicationModel;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.Popup
{
    public class MandatoryUpdateConfirmationPopupModel : ViewModelBase
    {
        /// <summary>
        /// These initializers are the runtime values; HeaderText starts empty, and ImageSource
        /// points to the same warning image as the cancel popup.
        /// </summary>
        private string _continueText = "UpdateText";
        private string _cancelText = "NoText";
        private string _messageBodyText = "Restart_Game_Warning_NoLossWarning.Text";
        private string _headerText = string.Empty;
        private string _imageSource = "/Assets/PopUp/Pop_up_Warning.png";

        public MandatoryUpdateConfirmationPopupModel()
        {
            // DesignModeEnabled is true only inside the XAML designer; there all four texts get
            // placeholder words, while ImageSource keeps its default path.
            if (DesignMode.DesignModeEnabled)
            {
                ContinueText = "ContinueText";
                CancelText = "CancelText";
                MessageBodyText = "MessageBodyText";
                HeaderText = "HeaderText";
            }
        }

        public string ContinueText
        {
            get { return _continueText; }
            set
            {
                _continueText = value;
                RaisePropertyChanged("ContinueText");
            }
        }

        public string CancelText
        {
            get { return _cancelText; }
            set
            {
                _cancelText = value;
                RaisePropertyChanged("CancelText");
            }
        }

        public string MessageBodyText
        {
            get { return _messageBodyText; }
            set
            {
                _messageBodyText = value;
                RaisePropertyChanged("MessageBodyText");
            }
        }

        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                RaisePropertyChanged("HeaderText");
            }
        }

        public string ImageSource
        {
            get { return _imageSource; }
            set
            {
                _imageSource = value;
                RaisePropertyChanged("ImageSource");
            }
        }
    }
}

/*
 * Holds the texts and image path for a single-button warning popup. Each value is a bindable
 * property that raises PropertyChanged with its own name on every set, even when the value is
 * unchanged.
 */
using Windows.ApplicationModel;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Solitaire.ViewModel.Popup
{
    public class MandatoryUpdateCancelPopupModel : ViewModelBase
    {
        /// <summary>
        /// These initializers are the values the popup shows at runtime; HeaderText starts empty,
        /// and ContinueText is the only button text.
        /// </summary>
        private string _continueText = "CloseText";
        private string _messageBodyText = "MandatoryUpdateMay2015_Decline_Text";
        private string _headerText = string.Empty;
        private string _imageSource = "/Assets/PopUp/Pop_up_Warning.png";

        public MandatoryUpdateCancelPopupModel()
        {
            // DesignModeEnabled is true only inside the XAML designer; there the three texts get
            // placeholder words, while ImageSource keeps its default.
            if (DesignMode.DesignModeEnabled)
            {
                ContinueText = "ContinueText";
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

// Replacement of the maker's core library (Torrarex.Win10.Core.Popup.Base): the base of every popup.
using System.Threading.Tasks;
using Torrarex.Win10.Core.Popup.Behaviour;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.Core.Popup.Base
{
    public class PopupBase : UserControl
    {
        /// <summary>
        /// What happens around the popup while it is open (for example the game pausing); null acts as the default.
        /// </summary>
        public IPopupBehaviour Behaviour { get; set; }

        /// <summary>
        /// The opacity of the dark layer the popup service puts between the page and the popup.
        /// </summary>
        public double WrapperOpacity { get; protected set; } = 0.7;

        public Task<string> ShowModalAsync(IPopupService popupService) => popupService.ShowModalAsync(this);

        public void Close(IPopupService popupService) => popupService.Close(this);
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup): a confirmation popup as services receive it.
namespace Torrarex.Win10.Xaml.Toolkit.Popup
{
    /// <summary>
    /// A continue-or-cancel popup that a service builds through a factory (see ConfirmationPopup).
    /// </summary>
    public interface IConfirmationPopup
    {
    }
}

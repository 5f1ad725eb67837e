// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Popup.View): the reasons a confirmation popup closes with.
namespace Torrarex.Win10.Xaml.Toolkit.Popup.View
{
    /// <summary>
    /// The reasons a ConfirmationPopup closes with.
    /// </summary>
    public static class ConfirmationResult
    {
        public const string Continue = "ConfirmationResult.Continue";
        public const string Cancel = "ConfirmationResult.Cancel";
    }
}

// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit): namespaces the app's files import and use nothing from.
namespace Torrarex.Win10.Xaml.Toolkit.Utils
{
}

namespace Torrarex.Win10.Xaml.Toolkit.Popup.ViewModel
{
}

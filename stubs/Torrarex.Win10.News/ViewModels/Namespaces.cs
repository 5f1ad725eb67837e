// Replacement of the maker's news library (Torrarex.Win10.News.ViewModels): a namespace the app's files import and use nothing from.
namespace Torrarex.Win10.News.ViewModels
{
}

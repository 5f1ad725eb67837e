// Replacement of the maker's core library: namespaces the app's files import before anything of theirs is needed.
namespace Torrarex.Win10.Core.Extensions
{
}

namespace Torrarex.Win10.Core.Helpers
{
}

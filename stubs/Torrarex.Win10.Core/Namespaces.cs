// Replacement of the maker's core library: namespaces the app's files import before anything of theirs is needed.
namespace Torrarex.Win10.Core.Extensions
{
}

namespace Torrarex.Win10.Core.Helpers
{
}

namespace Torrarex.Win10.Core.UserInterface
{
}

namespace Torrarex.Win10.Core.Utils.Logger
{
}

namespace Torrarex.Win10.Core.ModelParameters
{
}

namespace Torrarex.Win10.Core.Services.IAPManager.Base
{
}

namespace Torrarex.Win10.Core.Services.SoundsManager.Base
{
}

namespace Torrarex.Win10.Core.Popup.Types
{
}

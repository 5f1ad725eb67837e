// Replacement of the maker's core library (Torrarex.Win10.Core.DebugModule): debug modules the app names only as field types.
namespace Torrarex.Win10.Core.DebugModule
{
    public class UserDataFlowDebug
    {
    }

    public class XboxDebug
    {
    }

    public class LocalizationDebug
    {
    }
}

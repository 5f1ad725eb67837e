// Replacement of the maker's core library (Torrarex.Win10.Core.Logging): the trace log, which the app names only.
namespace Torrarex.Win10.Core.Logging
{
    public static class TraceLog
    {
    }
}

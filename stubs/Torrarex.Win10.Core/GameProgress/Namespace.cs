// Replacement of the maker's core library (Torrarex.Win10.Core.GameProgress): the namespace the app imports; the game progress service is in Torrarex.Win10.Core.UserData, where all its users look.
namespace Torrarex.Win10.Core.GameProgress
{
}

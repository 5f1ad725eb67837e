// The app's own navigation namespace (Torrarex.Solitaire.Core.Navigation), which the daily challenge game page imports; nothing of it is used.
namespace Torrarex.Solitaire.Core.Navigation
{
}

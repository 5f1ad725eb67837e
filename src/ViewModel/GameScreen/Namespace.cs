// The app's own game screen namespace (Torrarex.Solitaire.ViewModel.GameScreen), which the statistics tile imports; nothing of it is used.
namespace Torrarex.Solitaire.ViewModel.GameScreen
{
}

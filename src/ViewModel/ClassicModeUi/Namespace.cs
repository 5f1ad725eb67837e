// The app's classic-mode UI view model namespace (Torrarex.Solitaire.ViewModel.ClassicModeUi), which BaseClassicGamePlayUi imports; nothing of it is used.
namespace Torrarex.Solitaire.ViewModel.ClassicModeUi
{
}

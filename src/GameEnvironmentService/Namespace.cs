// The app's own game environment namespace (Torrarex.Solitaire.GameEnvironmentService), which ServiceLocator and the game page view models import.
namespace Torrarex.Solitaire.GameEnvironmentService
{
}

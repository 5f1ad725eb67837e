// The app's own environment API namespace (Torrarex.Solitaire.EnvironmentIntegration.Api), which ServiceLocator imports; nothing of it is used.
namespace Torrarex.Solitaire.EnvironmentIntegration.Api
{
}

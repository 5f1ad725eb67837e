// Replacement of the game engine's play API (Torrarex.GamePlayApi): imported by the Star Club game page; holds nothing it uses.
namespace Torrarex.GamePlayApi
{
}

/*
 * Pairs a world id with its name; both are set once in the constructor and cannot be changed from
 * outside.
 */
namespace Torrarex.Solitaire.Navigation
{
    public class WorldPackNavigationArgs
    {
        public int WorldId { get; private set; }
        public string WorldName { get; private set; }
        public WorldPackNavigationArgs(int worldId, string worldName)
        {
            WorldId = worldId;
            WorldName = worldName;
        }
    }
}

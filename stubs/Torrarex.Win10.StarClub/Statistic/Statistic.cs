// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Statistic): the club's figures for the statistics page.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.StarClub.Logic;
using Torrarex.Win10.StarClub.Models;

namespace Torrarex.Win10.StarClub.Statistic
{
    /// <summary>
    /// Figures computed live from the manager's worlds and the user's progress (the unlock and crown rules are
    /// UserProgressService's); all are 0 until the manager has loaded.
    /// </summary>
    public class Statistic
    {
        private readonly IStarClubManager _manager;

        public Statistic(IStarClubManager manager)
        {
            _manager = manager;
        }

        private IEnumerable<World> Worlds => _manager.WorldsSettingsService.WorldsSettings.WorldsList;

        private UserProgressService Progress => _manager.UserProgressService;

        /// <summary>
        /// Loads the worlds and the user's progress.
        /// </summary>
        public Task Initialize() => _manager.InitializeAsync();

        public int TotalStars => Worlds.Sum(world => Progress.GetStarsProgress(world.Id));

        public int ChallengesCompleted => Worlds.Sum(world =>
            world.Packs.SelectMany(pack => pack.Challenges).Count(challenge => Progress.IsCompleted(world.Id, challenge.Id)));

        public int PacksUnlocked => Worlds.Sum(world => world.Packs.Count(pack => Progress.IsPackUnlocked(world, pack)));

        public int CollectionsUnlocked => Worlds.Count(world => Progress.IsWorldUnlocked(world));

        /// <summary>
        /// Packs with every challenge completed.
        /// </summary>
        public int CrownsEarned => Worlds.Sum(world => world.Packs.Count(pack => Progress.HasCrown(world, pack)));

        /// <summary>
        /// Collections with every pack crowned.
        /// </summary>
        public int CollectionCompleted => Worlds.Count(world => world.Packs.Count > 0 && world.Packs.All(pack => Progress.HasCrown(world, pack)));

        /// <summary>
        /// The stars earned, as a fraction of all the stars of all worlds (the statistics page formats it with "%").
        /// </summary>
        public float CompletionPercent
        {
            get
            {
                var max = Worlds.Sum(world => world.StarAmount);
                return max == 0 ? 0 : (float)TotalStars / max;
            }
        }
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Logic): the user's stars, kept through the user data manager.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.StarClub.Models;

namespace Torrarex.Win10.StarClub.Logic
{
    /// <summary>
    /// The user's progress. Rules: a completed challenge earns its difficulty in stars, once; a pack holds the sum of
    /// its challenges' difficulties, a world the sum of its packs'. The first world is open, and a world opens when the
    /// world before it has at least one star; the first pack of an open world is open, and a pack opens when the pack
    /// before it has at least one star. A pack whose challenges are all completed earns a crown.
    /// </summary>
    public class UserProgressService
    {
        private const string ProgressKey = "StarClubProgress";

        private readonly IUserDataManager _userDataManager;
        private readonly WorldsSettingsService _worlds;
        private StarClubProgress _progress = new StarClubProgress();

        public UserProgressService(IUserDataManager userDataManager, WorldsSettingsService worlds)
        {
            _userDataManager = userDataManager;
            _worlds = worlds;
        }

        /// <summary>
        /// Loads the saved progress and marks the completed challenges of the loaded worlds.
        /// </summary>
        public async Task LoadAsync()
        {
            _progress = await _userDataManager.LoadAsync<StarClubProgress>(ProgressKey) ?? new StarClubProgress();
            foreach (var world in _worlds.WorldsSettings.WorldsList)
            {
                foreach (var challenge in world.Packs.SelectMany(pack => pack.Challenges))
                    challenge.ChallengeData.Completed = IsCompleted(world.Id, challenge.Id);
            }
        }

        public bool IsCompleted(string worldId, string challengeId) =>
            _progress.CompletedChallenges.TryGetValue(worldId, out var completed) && completed.Contains(challengeId);

        /// <summary>
        /// The stars earned in the world.
        /// </summary>
        public int GetStarsProgress(string worldId) =>
            _worlds.GetWorld(worldId)?.Packs.Sum(pack => GetStarsInPack(worldId, pack)) ?? 0;

        /// <summary>
        /// The stars earned in the pack of the world.
        /// </summary>
        public int GetStarsInPack(string worldId, Pack pack) =>
            pack.Challenges.Where(challenge => IsCompleted(worldId, challenge.Id)).Sum(challenge => challenge.ChallengeData.Difficulty);

        public bool IsWorldUnlocked(World world)
        {
            var worlds = _worlds.WorldsSettings.WorldsList;
            var index = worlds.IndexOf(world);
            return index == 0 || index > 0 && GetStarsProgress(worlds[index - 1].Id) > 0;
        }

        public bool IsPackUnlocked(World world, Pack pack)
        {
            var index = world.Packs.IndexOf(pack);
            return IsWorldUnlocked(world) && (index == 0 || index > 0 && GetStarsInPack(world.Id, world.Packs[index - 1]) > 0);
        }

        /// <summary>
        /// True when every challenge of the pack is completed.
        /// </summary>
        public bool HasCrown(World world, Pack pack) =>
            pack.Challenges.Count > 0 && pack.Challenges.All(challenge => IsCompleted(world.Id, challenge.Id));

        /// <summary>
        /// Records the challenge as completed in the world and saves the progress; false when it already was.
        /// </summary>
        public async Task<bool> CompleteAsync(string worldId, ChallengeData challenge)
        {
            if (IsCompleted(worldId, challenge.Id))
                return false;
            if (!_progress.CompletedChallenges.TryGetValue(worldId, out var completed))
                _progress.CompletedChallenges[worldId] = completed = new List<string>();
            completed.Add(challenge.Id);
            challenge.Completed = true;
            await _userDataManager.SaveAsync(ProgressKey, _progress);
            return true;
        }
    }
}

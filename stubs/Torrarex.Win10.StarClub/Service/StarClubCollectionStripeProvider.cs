// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Service): which collections the user has not seen yet (their "new" stripe).
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.UserData;

namespace Torrarex.Win10.StarClub.Service
{
    public interface IStarClubCollectionStripeProvider
    {
        /// <summary>
        /// The names among those given that the user has not been shown yet.
        /// </summary>
        Task<IList<string>> GetNewCollections(IEnumerable<string> names);

        /// <summary>
        /// Remembers the names as shown to the user.
        /// </summary>
        Task MarkSeen(IEnumerable<string> names);
    }

    /// <summary>
    /// Keeps the names of the collections shown to the user through the user data manager.
    /// </summary>
    public class StarClubCollectionStripeProvider : IStarClubCollectionStripeProvider
    {
        private const string SeenKey = "StarClubSeenCollections";

        private readonly IUserDataManager _userDataManager;

        public StarClubCollectionStripeProvider(IUserDataManager userDataManager)
        {
            _userDataManager = userDataManager;
        }

        public async Task<IList<string>> GetNewCollections(IEnumerable<string> names)
        {
            var seen = await _userDataManager.LoadAsync<List<string>>(SeenKey) ?? new List<string>();
            return names.Except(seen).ToList();
        }

        public async Task MarkSeen(IEnumerable<string> names)
        {
            var seen = await _userDataManager.LoadAsync<List<string>>(SeenKey) ?? new List<string>();
            var added = names.Except(seen).ToList();
            if (added.Count > 0)
                await _userDataManager.SaveAsync(SeenKey, seen.Concat(added).ToList());
        }
    }
}

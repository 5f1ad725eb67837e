// The app's own opt-in offer (Torrarex.Solitaire.EnvironmentIntegration.OptIn), missing from the first commit.
using System.Threading.Tasks;
using Torrarex.Win10.Core.DataService.Statistics;
using Torrarex.Win10.Core.Errors;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Storage.Global;
using Torrarex.Win10.Core.Store;

namespace Torrarex.Solitaire.EnvironmentIntegration.OptIn
{
    /// <summary>
    /// What a player may opt into during a game.
    /// </summary>
    public enum OptInChoice
    {
        NoThanks,
        ExtraDeal,
        WildCard
    }

    public interface IOptInService
    {
        /// <summary>
        /// Whether a game recorded under the statistic key should offer the opt-in popup now.
        /// </summary>
        Task<bool> ShouldShowOptIn(string statisticKey);

        /// <summary>
        /// The player's answer to the popup; null until it is answered.
        /// </summary>
        OptInChoice? Choice { get; }

        void SetChoice(OptInChoice choice);
    }

    /// <summary>
    /// Offers the opt-in once per run to a player without premium who has played a few games of the
    /// variant.
    /// </summary>
    public class OptInService : IOptInService
    {
        /// <summary>
        /// Games of a variant played before the offer is made.
        /// </summary>
        private const int GamesBeforeOffer = 3;

        private readonly IStatisticService _statisticService;
        private readonly PremiumService _premiumService;

        public OptInService(IStatisticService statisticService, NetworkService networkService, IGlobalStorage globalStorage,
            ICoreExceptionHelper coreExceptionHelper, PremiumService premiumService)
        {
            _statisticService = statisticService;
            _premiumService = premiumService;
        }

        public OptInChoice? Choice { get; private set; }

        public async Task<bool> ShouldShowOptIn(string statisticKey)
        {
            if (Choice != null || _premiumService.IsActive)
                return false;
            var sessions = await _statisticService.GetSessions(statisticKey);
            return sessions != null && sessions.Count >= GamesBeforeOffer;
        }

        public void SetChoice(OptInChoice choice) => Choice = choice;
    }
}

// Replacement of the maker's core library (Torrarex.Win10.Core.Xbox): the game service sign-in and its achievements.
namespace Torrarex.Win10.Core.Xbox
{
    public interface IXboxService
    {
        /// <summary>The achievements of the signed-in player (the name is spelled so by its callers).</summary>
        IAchievementService GetAcvievementService();
    }

    public interface IAchievementService
    {
    }
}

namespace Torrarex.Win10.Core.Xbox.Stubs
{
    /// <summary>Sign-in stand-in: nobody is signed in, so no achievement reaches any service.</summary>
    public class StubXboxService : IXboxService
    {
        private readonly IAchievementService _achievements = new StubAchievementService();

        public IAchievementService GetAcvievementService() => _achievements;
    }

    public class StubAchievementService : IAchievementService
    {
    }
}

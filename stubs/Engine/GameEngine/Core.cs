// Replacement of the game engine (Torrarex.GameEngine.Core): the update/render lock and the challenge start data.
using System;

namespace Torrarex.GameEngine.Core
{
    /// <summary>
    /// The lock shared by the game's update loop and the UI code that must not run during an update.
    /// </summary>
    public sealed class UpdateRenderLock
    {
        public static UpdateRenderLock Instance { get; } = new UpdateRenderLock();

        private UpdateRenderLock()
        {
        }
    }

    /// <summary>
    /// The kinds of challenge a daily challenge or Star Club game can set; the game reports one by name.
    /// </summary>
    public enum ChallengeType
    {
        AchieveScore,
        BuildStacks,
        CardToCard,
        ClearBoards,
        ClearRows,
        PlayCard,
        PlayValues,
        SolveGame
    }

    /// <summary>
    /// Raised when a challenge game starts: what the goal popup shows.
    /// </summary>
    public class DailyChallengeStartEventArgs : EventArgs
    {
        public DailyChallengeStartEventArgs(string challengeName, string iconPath, string goalDescription)
        {
            ChallengeName = challengeName;
            IconPath = iconPath;
            GoalDescription = goalDescription;
        }

        public string ChallengeName { get; }

        public string IconPath { get; }

        public string GoalDescription { get; }
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Logic): the club's manager as the pages and view models use it.
using System;
using System.Threading.Tasks;
using Torrarex.Win10.StarClub.Models;
using Torrarex.Win10.StarClub.Service;
using Torrarex.Win10.StarClub.Service.CommunicateData;

namespace Torrarex.Win10.StarClub.Logic
{
    /// <summary>
    /// How a Star Club game ended, as the game page reports it.
    /// </summary>
    public enum ChallengeState
    {
        Failed,
        SucessfulPressedContinue,
        SkippedPressedCancel
    }

    /// <summary>
    /// The Star Club: world -> pack -> challenge -> game, and the stars the user earns.
    /// </summary>
    public interface IStarClubManager
    {
        WorldsSettingsService WorldsSettingsService { get; }

        UserProgressService UserProgressService { get; }

        StarClubDataSource DataSource { get; }

        IStarClubViewProvider StarClubViewProvider { get; }

        Type MainPageType { get; }

        Type WorldPageType { get; }

        Type PackPageType { get; }

        /// <summary>
        /// Raised when the user opens a pack, with the pack's challenges.
        /// </summary>
        event EventHandler<StarClubPackEventArgs> PackSelected;

        /// <summary>
        /// Raised when the user picks a challenge to play.
        /// </summary>
        event EventHandler<StarClubChallengeEventArgs> ChallengeSelected;

        /// <summary>
        /// Loads the worlds from the manifest and the user's progress, once; false when the manifest
        /// cannot be read or has no Star Club.
        /// </summary>
        Task<bool> InitializeAsync();

        /// <summary>
        /// Makes the pack of the active world active and raises PackSelected.
        /// </summary>
        void SelectPack(Pack pack);

        /// <summary>
        /// Raises ChallengeSelected for a challenge of the active pack.
        /// </summary>
        void SelectChallenge(StarClubChallenge challenge);
    }
}

// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Models): worlds, packs, challenges and the user's progress.
using System.Collections.Generic;
using System.Linq;
using Torrarex.Win10.StarClub.ViewModels.DataSource;
using Windows.UI.Xaml.Media;

namespace Torrarex.Win10.StarClub.Models
{
    /// <summary>
    /// A world (collection) of packs, read from the manifest's "StarClub" section.
    /// </summary>
    public class World
    {
        /// <summary>
        /// The world's id: a number written as a string ("1", "2"...), as the pages pass it on as an int.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The theme the world's challenges are played with.
        /// </summary>
        public string ThemeKey { get; set; }

        public List<Pack> Packs { get; set; } = new List<Pack>();

        /// <summary>
        /// The stars the world holds: the sum of its challenges' difficulties.
        /// </summary>
        public int StarAmount => Packs.Sum(pack => pack.MaxStars);
    }

    public class Pack
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public List<StarClubChallenge> Challenges { get; set; } = new List<StarClubChallenge>();

        /// <summary>
        /// The stars the pack holds: the sum of its challenges' difficulties.
        /// </summary>
        public int MaxStars => Challenges.Sum(challenge => challenge.ChallengeData.Difficulty);
    }

    public class StarClubChallenge
    {
        public StarClubChallenge(ChallengeData challengeData)
        {
            ChallengeData = challengeData;
        }

        public string Id => ChallengeData.Id;

        public ChallengeData ChallengeData { get; }
    }

    /// <summary>
    /// What a challenge is: its game data (with "GameMode"), reward and whether the user has completed it.
    /// </summary>
    public class ChallengeData
    {
        public string Id { get; set; }

        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// 1 (easy) to 4 (expert); a completed challenge earns this many stars.
        /// </summary>
        public int Difficulty { get; set; }

        public int Coins { get; set; }

        public bool Completed { get; set; }
    }

    public class WorldsSettings
    {
        public List<World> WorldsList { get; set; } = new List<World>();
    }

    /// <summary>
    /// What the club's pages share: the background colour and the challenge tiles the pack page hands to the challenges page.
    /// </summary>
    public class StarClubDataSource
    {
        public SolidColorBrush BackgroundColor { get; set; }

        public List<ChallengeTransferDataSource> ChallengeTransferDataSources { get; set; } = new List<ChallengeTransferDataSource>();
    }

    /// <summary>
    /// The user's progress as saved: the completed challenge ids of each world id.
    /// </summary>
    public class StarClubProgress
    {
        public Dictionary<string, List<string>> CompletedChallenges { get; set; } = new Dictionary<string, List<string>>();
    }
}

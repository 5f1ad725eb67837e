// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Logic): the worlds read from the manifest and the active world and pack.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Torrarex.Win10.StarClub.Models;

namespace Torrarex.Win10.StarClub.Logic
{
    /// <summary>
    /// Reads the worlds, packs and challenges from the manifest's "StarClub" section and keeps the world and pack the
    /// user has opened.
    /// </summary>
    public class WorldsSettingsService
    {
        public WorldsSettings WorldsSettings { get; private set; } = new WorldsSettings();

        /// <summary>
        /// The world whose packs are shown, or null.
        /// </summary>
        public World ActiveWorld { get; set; }

        /// <summary>
        /// The pack whose challenges are shown, or null.
        /// </summary>
        public Pack ActivePack { get; set; }

        /// <summary>
        /// Takes the worlds of a "StarClub" section: worlds [{id, name, theme, packs [{id, name, challenges [{id,
        /// difficulty, coins, data {GameMode, ...}}]}]}].
        /// </summary>
        public void Load(JsonElement section)
        {
            WorldsSettings = new WorldsSettings
            {
                WorldsList = section.GetProperty("worlds").EnumerateArray().Select(world => new World
                {
                    Id = world.GetProperty("id").GetString(),
                    Name = world.GetProperty("name").GetString(),
                    ThemeKey = world.GetProperty("theme").GetString(),
                    Packs = world.GetProperty("packs").EnumerateArray().Select(pack => new Pack
                    {
                        Id = pack.GetProperty("id").GetString(),
                        Name = pack.GetProperty("name").GetString(),
                        Challenges = pack.GetProperty("challenges").EnumerateArray().Select(challenge =>
                            new StarClubChallenge(new ChallengeData
                            {
                                Id = challenge.GetProperty("id").GetString(),
                                Difficulty = challenge.GetProperty("difficulty").GetInt32(),
                                Coins = challenge.GetProperty("coins").GetInt32(),
                                Data = challenge.GetProperty("data").Deserialize<Dictionary<string, string>>()
                            })).ToList()
                    }).ToList()
                }).ToList()
            };
            ActiveWorld = null;
            ActivePack = null;
        }

        /// <summary>
        /// The world with the given id, or null.
        /// </summary>
        public World GetWorld(string worldId) => WorldsSettings.WorldsList.FirstOrDefault(world => world.Id == worldId);
    }
}

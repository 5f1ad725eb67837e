// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.ViewModels.DataSource): what the club's controls show and the navigation they ask for.
using System;
using System.Collections.Generic;
using Torrarex.Win10.StarClub.Models;

namespace Torrarex.Win10.StarClub.ViewModels.DataSource
{
    public class WorldItem
    {
        public World World { get; set; }
        public int Stars { get; set; }
        public bool IsLocked { get; set; }

        /// <summary>
        /// An open world the user has not been shown before.
        /// </summary>
        public bool IsNew { get; set; }
    }

    public class PackItem
    {
        public Pack Pack { get; set; }
        public int Stars { get; set; }
        public bool IsLocked { get; set; }
        public bool HasCrown { get; set; }
    }

    public class ChallengeItem
    {
        public StarClubChallenge Challenge { get; set; }
        public string Title { get; set; }
        public string BackgroundPath { get; set; }
    }

    /// <summary>
    /// A challenge tile as the pack page hands it to the challenges page.
    /// </summary>
    public class ChallengeTransferDataSource
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string BackgroundPath { get; set; }
    }

    public class PackPageNavigationEventArgs : EventArgs
    {
        public PackPageNavigationEventArgs(int worldId, string worldName)
        {
            WorldId = worldId;
            WorldName = worldName;
        }

        public int WorldId { get; }
        public string WorldName { get; }
    }

    public class ChallengePageNavigationEventArgs : EventArgs
    {
        public ChallengePageNavigationEventArgs(Pack pack)
        {
            Pack = pack;
        }

        public Pack Pack { get; }
    }

    /// <summary>
    /// The worlds of the collections page.
    /// </summary>
    public class WorldDataSource
    {
        public IList<WorldItem> Items { get; set; } = new List<WorldItem>();

        /// <summary>
        /// Asks the page to show the packs of an open world.
        /// </summary>
        public event EventHandler<PackPageNavigationEventArgs> PackPageNavigation;

        /// <summary>
        /// Run when the user taps a locked world.
        /// </summary>
        public Action<World> ShowFlyoutAction { get; set; }

        public void Open(WorldItem item)
        {
            if (item.IsLocked)
                ShowFlyoutAction?.Invoke(item.World);
            else
                PackPageNavigation?.Invoke(this, new PackPageNavigationEventArgs(int.Parse(item.World.Id), item.World.Name));
        }
    }

    /// <summary>
    /// The packs of the world on the pack page.
    /// </summary>
    public class PackDataSource
    {
        public string WorldName { get; set; }

        public IList<PackItem> Items { get; set; } = new List<PackItem>();

        /// <summary>
        /// Asks the page to show the challenges of the pack just selected.
        /// </summary>
        public event EventHandler<ChallengePageNavigationEventArgs> ChallengePageNavigation;

        public void Open(Pack pack) => ChallengePageNavigation?.Invoke(this, new ChallengePageNavigationEventArgs(pack));
    }
}

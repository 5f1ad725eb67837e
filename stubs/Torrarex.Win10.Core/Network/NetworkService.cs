// Replacement of the maker's core library (Torrarex.Win10.Core.Network): the connection state and what the manifest requires.
using System.Net.NetworkInformation;

namespace Torrarex.Win10.Core.Network
{
    public interface INetworkService
    {
        /// <summary>Whether the manifest last read requires an update of the app.</summary>
        bool MandatoryUpdateRequired { get; }

        /// <summary>Whether a network connection is available.</summary>
        bool IsConnected { get; }
    }

    public class NetworkService : INetworkService
    {
        /// <summary>Set by the global storage from each manifest it reads.</summary>
        public bool MandatoryUpdateRequired { get; internal set; }

        public bool IsConnected => NetworkInterface.GetIsNetworkAvailable();
    }

    /// <summary>Named by the app only as a field's type.</summary>
    public class NetworkConnectionInformer
    {
    }
}

// Telemetry stand-in for Microsoft.ApplicationInsights: the client keeps what it is given to send; nothing is sent.
using System.Collections.Generic;

namespace Microsoft.ApplicationInsights
{
    public sealed class TelemetryClient
    {
        /// <summary>
        /// The events tracked through this client, newest last.
        /// </summary>
        public IList<string> Tracked { get; } = new List<string>();

        public void TrackEvent(string eventName) => Tracked.Add(eventName);
    }
}

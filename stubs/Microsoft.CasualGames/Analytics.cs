// Analytics and performance tracking stand-in for Microsoft.CasualGames: it records what is tracked, nothing more.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.ApplicationInsights;

namespace Microsoft.CasualGames
{
    public enum AnalyticsEvent
    {
        AppLaunched,
        AppSuspended,
        AppResumed,
        GameStarted,
        GameEnded,
        ChallengeCompleted,
        HamburgerButtonOpen,
        HamburgerButtonClose
    }

    /// <summary>
    /// Points of a game's life the performance tracker is told about.
    /// </summary>
    public enum EventMarkers
    {
        GameLoadStart,
        GameInstanciated,
        GameStarted,
        GameError
    }

    public enum AppLaunchEvent
    {
        Start
    }

    /// <summary>
    /// The view the app runs in, as analytics describes it.
    /// </summary>
    public sealed class ViewInformation
    {
    }

    public sealed class Analytics
    {
        private readonly TelemetryClient _client;

        private Analytics(ViewInformation view, TelemetryClient client)
        {
            View = view;
            _client = client;
        }

        public static Analytics Instance { get; private set; }

        public ViewInformation View { get; }

        /// <summary>
        /// The events tracked since Initialize, with their data, newest last.
        /// </summary>
        public IList<KeyValuePair<AnalyticsEvent, object[]>> Tracked { get; } = new List<KeyValuePair<AnalyticsEvent, object[]>>();

        public static void Initialize(ViewInformation view, TelemetryClient client) => Instance = new Analytics(view, client);

        public void Track(AnalyticsEvent analyticsEvent, params object[] data)
        {
            Tracked.Add(new KeyValuePair<AnalyticsEvent, object[]>(analyticsEvent, data));
            _client?.TrackEvent(analyticsEvent.ToString());
        }
    }

    public interface IPerfReporting
    {
        void Launching(AppLaunchEvent launchEvent);

        void Report(EventMarkers marker, string data);
    }

    /// <summary>
    /// Takes the reports and frame times; nothing reads them, so it keeps none.
    /// </summary>
    public sealed class PerfTracker : IPerfReporting
    {
        public static PerfTracker Instance { get; } = new PerfTracker();

        void IPerfReporting.Launching(AppLaunchEvent launchEvent)
        {
        }

        public void Report(EventMarkers marker, string data)
        {
        }

        public void ReportError(EventMarkers marker, string message) => Report(marker, message);

        public void SkipFrame()
        {
        }

        public void FrameBegin()
        {
        }

        public void ThreadedFrametime()
        {
        }
    }

    public sealed class ThresholdStopwatch : IDisposable
    {
        public ThresholdStopwatch(PerfTracker tracker, string name, string tag = null)
        {
        }

        public void Dispose()
        {
        }
    }
}

// Analytics and performance tracking stand-in for Microsoft.CasualGames: it records what is tracked, nothing more.
using System;
using System.Collections.Generic;
using System.Diagnostics;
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

    public sealed class PerfTracker : IPerfReporting
    {
        public static PerfTracker Instance { get; } = new PerfTracker();

        /// <summary>
        /// The launch events reported, newest last.
        /// </summary>
        public IList<AppLaunchEvent> LaunchEvents { get; } = new List<AppLaunchEvent>();

        /// <summary>
        /// The markers reported (errors included) with their data, newest last.
        /// </summary>
        public IList<KeyValuePair<EventMarkers, string>> Reports { get; } = new List<KeyValuePair<EventMarkers, string>>();

        /// <summary>
        /// The frames begun, and those whose time was taken (skipped frames are not timed).
        /// </summary>
        public int Frames { get; private set; }

        public int TimedFrames { get; private set; }

        /// <summary>
        /// The slowest time measured by a ThresholdStopwatch, per name.
        /// </summary>
        public IDictionary<string, TimeSpan> SlowestTimes { get; } = new Dictionary<string, TimeSpan>();

        private bool _skipFrame;

        void IPerfReporting.Launching(AppLaunchEvent launchEvent) => LaunchEvents.Add(launchEvent);

        public void Report(EventMarkers marker, string data)
        {
            lock (Reports)
                Reports.Add(new KeyValuePair<EventMarkers, string>(marker, data));
        }

        public void ReportError(EventMarkers marker, string message) => Report(marker, message);

        /// <summary>
        /// The next frame is not timed.
        /// </summary>
        public void SkipFrame() => _skipFrame = true;

        public void FrameBegin() => Frames++;

        /// <summary>
        /// The frame begun last has been processed.
        /// </summary>
        public void ThreadedFrametime()
        {
            if (!_skipFrame)
                TimedFrames++;
            _skipFrame = false;
        }

        internal void Measured(string name, TimeSpan time)
        {
            lock (SlowestTimes)
            {
                if (!SlowestTimes.TryGetValue(name, out var slowest) || time > slowest)
                    SlowestTimes[name] = time;
            }
        }
    }

    /// <summary>
    /// Times the work done until it is disposed and tells the tracker, under the name (and tag) given.
    /// </summary>
    public sealed class ThresholdStopwatch : IDisposable
    {
        private readonly PerfTracker _tracker;
        private readonly string _name;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        public ThresholdStopwatch(PerfTracker tracker, string name, string tag = null)
        {
            _tracker = tracker;
            _name = tag == null ? name : tag + " " + name;
        }

        public void Dispose() => _tracker?.Measured(_name, _stopwatch.Elapsed);
    }
}

/*
 * Creates one shared telemetry client and hooks suspend and resume tracking at construction. On
 * launch it sets a minimum window size, starts analytics with that client and records launch
 * events, then shows an extended splash inside a host page before activating the window.
 */
using System;
using Windows.ApplicationModel.Activation;
using Windows.Foundation;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Torrarex.Win10.Core.Extensions;
using Torrarex.Win10.Core.Logging;
using TraceLog = Torrarex.Win10.Core.Logging.TraceLog;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.ApplicationModel;
using Torrarex.Win10.Core.Helpers;
using Microsoft.ApplicationInsights;
using Microsoft.CasualGames;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public sealed partial class App : Application
    {
        /// <summary>
        /// Static so InitializeOnLaunch can hand it to Analytics; it is created in the constructor,
        /// before any launch.
        /// </summary>
        public static TelemetryClient TelemetryClient;

        public App()
        {
            TelemetryClient = new TelemetryClient();
            this.Suspending += App_Suspending;
            this.Resuming += App_Resuming;
            this.InitializeComponent();
        }

        protected override void OnLaunched(LaunchActivatedEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");


            InitializeOnLaunch();

            // Create the host page and show the extended splash screen in it
            var rootFrame = Window.Current.Content as HostPage;
            // Content is null only on a first launch; a relaunch keeps the existing host page and
            // shows no new splash.
            if (rootFrame == null)
            {
                rootFrame = new HostPage();
                Window.Current.Content = rootFrame;
                var splash = new ExtendedSplash(e.SplashScreen);
                rootFrame.XamlFrame.Content = splash;
            }
            // The system's splash screen gives way once the window is activated, on a relaunch too.
            Window.Current.Activate();
        }

        private void App_Resuming(object sender, object e)
        {
            Analytics.Instance.Track(AnalyticsEvent.AppResumed);
        }

        private void App_Suspending(object sender, SuspendingEventArgs e)
        {
           // The deferral holds off suspension until the suspend event is tracked, then is
           // completed at once.
           var deferral = e.SuspendingOperation.GetDeferral();
           Analytics.Instance.Track(AnalyticsEvent.AppSuspended);
           deferral.Complete();
        }

        static void InitializeOnLaunch()
        {
            ApplicationView.GetForCurrentView().SetPreferredMinSize(new Size(500, 450));
            // Must come before the Track call below, since Track goes through the Analytics
            // instance set up here.
            Analytics.Initialize(new ViewInformation(), TelemetryClient);
            Analytics.Instance.Track(AnalyticsEvent.AppLaunched);

            ((IPerfReporting)PerfTracker.Instance).Launching(AppLaunchEvent.Start);
            UITask.Initialize();
        }
    }
}

using System;
using System.IO;
using System.Threading;
using Torrarex.Solitaire;
using Windows.UI.Core;
using Windows.UI.Xaml;

namespace Solitaire.Tests
{
    /// <summary>
    /// Starts the app as the start command does, on a data folder of the test run's own, and types the user's input.
    /// </summary>
    public static class AppHost
    {
        public static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "solitaire-tests-" + Guid.NewGuid().ToString("N"));

        public static readonly string RepositoryRoot = FindRoot();

        static AppHost()
        {
            Environment.SetEnvironmentVariable("SOLITAIRE_DATA", DataFolder);
            UseManifest(Path.Combine(RepositoryRoot, "stubs", "Server", "manifest.json"));
        }

        public static HostPage Host => (HostPage)global::Windows.UI.Xaml.Window.Current.Content;

        public static object Page => Host.XamlFrame.Content;

        public static string Screen => ConsoleHost.Print();

        public static ServiceLocator Services => ((ViewModelLocator)Application.Current.Resources["Locator"]).Services;

        public static void UseManifest(string path) =>
            Environment.SetEnvironmentVariable("SOLITAIRE_MANIFEST_URL", new Uri(path).AbsoluteUri);

        /// <summary>
        /// Launches the app (a restart when it ran before: new services over the same data folder) and waits for the
        /// main page; the news popup that opens on a first start is closed.
        /// </summary>
        public static void Start()
        {
            Close();
            Launch();
            Until(() => Page is Torrarex.Solitaire.View.MainPage);
            Until(() => !Screen.Contains("Popup") || ConsoleHost.Find("NewsCloseButton") != null);
            if (ConsoleHost.Find("NewsCloseButton") != null)
                Type("tap NewsCloseButton");
        }

        /// <summary>
        /// Waits for the main page and reads the news there until none is unseen (the main page opens unseen news).
        /// </summary>
        public static void Home()
        {
            Until(() => Page is Torrarex.Solitaire.View.MainPage);
            var read = false;
            Until(() =>
            {
                if (ConsoleHost.Find("NewsCloseButton") != null)
                    Type("tap NewsCloseButton");
                else if (read && !Services.NewsService.IsNewMessage)
                    return true;
                else
                    Type("tap NewsButton");
                read |= ConsoleHost.Find("NewsCloseButton") != null;
                return false;
            });
        }

        /// <summary>
        /// Closes the running app as its process would end: the current page is left (a game page stops its game),
        /// and the UI thread's work runs out.
        /// </summary>
        public static void Close()
        {
            if (!(global::Windows.UI.Xaml.Window.Current?.Content is HostPage host))
                return;
            host.XamlFrame.Navigate(typeof(Torrarex.Solitaire.View.MainPage));
            Until(() => Torrarex.Solitaire.ViewModel.GamePage.GamePageViewModel.GameStoppedTask.IsCompleted);
            Settle();
        }

        /// <summary>
        /// Launches the app; the action runs on the UI thread right after the launch, before any queued work.
        /// </summary>
        public static void Launch(Action afterLaunch = null) => OnUiThread(() => Application.Launch(p =>
        {
            new App();
            if (afterLaunch != null)
                _ = global::Windows.UI.Xaml.Window.Current.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () => afterLaunch());
        }));

        /// <summary>
        /// Types one input line and runs the work it causes.
        /// </summary>
        public static void Type(string line)
        {
            OnUiThread(() => ConsoleHost.HandleLine(line));
            Settle();
        }

        /// <summary>
        /// Types one input line and gives what the app wrote on the console meanwhile (a launched link, say).
        /// </summary>
        public static string Printed(string line)
        {
            var console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Type(line);
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        /// <summary>
        /// Runs the UI thread's work until the condition holds; fails after ten seconds.
        /// </summary>
        public static void Until(Func<bool> condition)
        {
            var until = DateTime.UtcNow.AddSeconds(10);
            while (!condition())
            {
                if (DateTime.UtcNow > until)
                    throw new TimeoutException("The window never reached the expected state:\n" + Screen);
                Settle();
            }
        }

        private static void Settle()
        {
            for (var i = 0; i < 5; i++)
            {
                OnUiThread(() => global::Windows.UI.Xaml.Window.Current.Dispatcher.ProcessEvents(CoreProcessEventsOption.ProcessAllIfPresent));
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the action as the app's UI thread (the launch makes the window's dispatcher this thread's context),
        /// then gives the test runner its own context back, so that the runner's work never waits in the app's queue.
        /// </summary>
        private static void OnUiThread(Action action)
        {
            var runner = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(UiContext);
            try
            {
                action();
            }
            finally
            {
                UiContext = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(runner);
            }
        }

        private static SynchronizationContext UiContext;

        private static string FindRoot()
        {
            var folder = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "stubs", "Server", "manifest.json")))
                folder = Path.GetDirectoryName(folder);
            return folder;
        }
    }
}

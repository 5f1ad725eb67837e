// Replacement of the maker's core library (Torrarex.Win10.Core.Storage.Global): the manifest (JSON) that the app's services read.
using System;
using System.IO;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;

namespace Torrarex.Win10.Core.Storage.Global
{
    public interface IGlobalStorage
    {
        /// <summary>
        /// The manifest's top-level property of that name (a copy), or null when the manifest has none; throws when
        /// the manifest cannot be read (InvalidOperationException, e.g. offline) or the storage is suspended
        /// (OperationCanceledException).
        /// </summary>
        Task<JsonElement?> GetSection(string name);

        void Suspend();

        void Resume();
    }

    /// <summary>
    /// Reads the manifest from the URL in SOLITAIRE_MANIFEST_URL when set (file:// works), else from the URL given.
    /// Reading starts at construction; a failed read is tried again on the next request; Resume reads it anew.
    /// </summary>
    public class GlobalStorage : IGlobalStorage
    {
        private static readonly HttpClient Http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        private readonly string _url;
        private readonly NetworkService _networkService;
        private readonly string _applicationName;
        private readonly object _sync = new object();
        private CancellationTokenSource _cancellation = new CancellationTokenSource();
        private Task<JsonDocument> _manifest;

        public GlobalStorage(string url, NetworkService networkService, SafePointService safePointService,
            string applicationName)
        {
            var overrideUrl = Environment.GetEnvironmentVariable("SOLITAIRE_MANIFEST_URL");
            _url = string.IsNullOrEmpty(overrideUrl) ? url : overrideUrl;
            _networkService = networkService;
            _applicationName = applicationName;
            GetManifest().ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        }

        public async Task<JsonElement?> GetSection(string name)
        {
            var manifest = await GetManifest();
            return manifest.RootElement.TryGetProperty(name, out var section) ? section.Clone() : (JsonElement?)null;
        }

        /// <summary>Stops a read in progress.</summary>
        public void Suspend()
        {
            lock (_sync)
            {
                _cancellation.Cancel();
                _manifest = null;
            }
        }

        /// <summary>Reads the manifest anew, as it may have changed meanwhile.</summary>
        public void Resume()
        {
            lock (_sync)
            {
                _cancellation = new CancellationTokenSource();
                _manifest = null;
            }
            GetManifest().ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
        }

        private Task<JsonDocument> GetManifest()
        {
            lock (_sync)
            {
                if (_manifest == null || _manifest.IsFaulted || _manifest.IsCanceled)
                    _manifest = Read(_cancellation.Token);
                return _manifest;
            }
        }

        private async Task<JsonDocument> Read(CancellationToken cancellation)
        {
            try
            {
                var uri = new Uri(_url);
                var json = uri.IsFile
                    ? await File.ReadAllTextAsync(uri.LocalPath, cancellation)
                    : await Http.GetStringAsync(uri, cancellation);
                var manifest = JsonDocument.Parse(json);
                _networkService.MandatoryUpdateRequired =
                    manifest.RootElement.TryGetProperty("MandatoryUpdateRequired", out var flag) && flag.GetBoolean();
                return manifest;
            }
            catch (Exception ex) when (!cancellation.IsCancellationRequested)
            {
                throw new InvalidOperationException(_applicationName + ": the manifest could not be read from " + _url, ex);
            }
        }
    }
}

// Replacement of the maker's news library (Torrarex.Win10.News.Services): the news read from the manifest and shown in a popup.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Storage.Global;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.News.View;
using Windows.Foundation;
using Windows.UI.Xaml;

namespace Torrarex.Win10.News.Services
{
    public interface INewsModuleService
    {
        /// <summary>Whether Init shows the popup by itself when the news could not be read.</summary>
        bool NewsErrorShouldAutoShow { get; set; }

        /// <summary>While true, no news popup opens.</summary>
        bool LockShow { get; set; }

        /// <summary>Whether the news hold an item the user has not seen yet.</summary>
        bool IsNewMessage { get; }

        /// <summary>Raised when the news popup opens, before its item counts as seen.</summary>
        event EventHandler NewsActivated;

        /// <summary>Raised when the news popup has closed.</summary>
        event EventHandler NewsClosed;

        /// <summary>Where the popup opens when Init shows it.</summary>
        void InitFirstPosition(Point point);

        /// <summary>Reads the news; shows the popup by itself when there is a new item, or an error to show.</summary>
        void Init();

        /// <summary>Shows the first unseen item (else the newest one, else a notice) in a popup anchored at the point.</summary>
        void ShowPopUpFromPosition(Point point);
    }

    /// <summary>One news item of the manifest.</summary>
    public class NewsItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// Reads the items of the manifest's "News" section (items [{id, title, text}], newest first) and keeps the ids
    /// of the items the user has seen in the user data.
    /// </summary>
    public class NewsModuleService : INewsModuleService
    {
        public const string ManifestSection = "News";
        public const string SeenKey = "NewsSeen";

        private readonly IGlobalStorage _globalStorage;
        private readonly IPopupService _popupService;
        private readonly IUserDataManager _userDataManager;
        private List<NewsItem> _items = new List<NewsItem>();
        private HashSet<string> _seen = new HashSet<string>();
        private Task _loading;
        private bool _failed;
        private Point _firstPosition;
        private NewsPopup _popup;

        public NewsModuleService(IGlobalStorage globalStorage, IPopupService popupService, IUserDataManager userDataManager)
        {
            _globalStorage = globalStorage;
            _popupService = popupService;
            _userDataManager = userDataManager;
        }

        public bool NewsErrorShouldAutoShow { get; set; }

        public bool LockShow { get; set; }

        public bool IsNewMessage => _items.Any(item => !_seen.Contains(item.Id));

        public event EventHandler NewsActivated;

        public event EventHandler NewsClosed;

        public void InitFirstPosition(Point point) => _firstPosition = point;

        public async void Init()
        {
            await EnsureLoaded();
            if (IsNewMessage || (_failed && NewsErrorShouldAutoShow))
                ShowPopUpFromPosition(_firstPosition);
        }

        public async void ShowPopUpFromPosition(Point point)
        {
            await EnsureLoaded();
            if (LockShow || _popup != null)
                return;
            var item = _items.FirstOrDefault(i => !_seen.Contains(i.Id)) ?? _items.FirstOrDefault();
            var notice = _failed ? "The news could not be loaded. Please try again later." : "There is no news right now.";
            var popup = _popup = new NewsPopup(_popupService, item?.Title ?? "News", item?.Text ?? notice);
            popup.Margin = new Thickness(point.X, point.Y, 0, 0);
            NewsActivated?.Invoke(this, EventArgs.Empty);
            var closed = _popupService.ShowModalAsync(popup);
            if (item != null && _seen.Add(item.Id))
                await _userDataManager.SaveAsync(SeenKey, _seen.ToList());
            await closed;
            _popup = null;
            NewsClosed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Reads the news once; a failed read is tried again on the next call.</summary>
        private Task EnsureLoaded()
        {
            if (_loading == null || (_loading.IsCompleted && _failed))
                _loading = Load();
            return _loading;
        }

        private async Task Load()
        {
            try
            {
                var section = await _globalStorage.GetSection(ManifestSection);
                _items = section != null && section.Value.TryGetProperty("items", out var items)
                    ? items.EnumerateArray().Select(item => new NewsItem
                    {
                        Id = item.GetProperty("id").GetString(),
                        Title = item.GetProperty("title").GetString(),
                        Text = item.GetProperty("text").GetString()
                    }).ToList()
                    : new List<NewsItem>();
                _seen = new HashSet<string>(await _userDataManager.LoadAsync<List<string>>(SeenKey) ?? new List<string>());
                _failed = false;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is OperationCanceledException)
            {
                // The manifest could not be read (offline) or the storage is suspended.
                _failed = true;
            }
        }
    }
}

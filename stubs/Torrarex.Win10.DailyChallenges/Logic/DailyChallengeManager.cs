// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.Logic): each day's challenges from the manifest and the user's progress.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Torrarex.Solitaire.Navigation;
using Torrarex.Win10.Core.Errors;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Network;
using Torrarex.Win10.Core.Storage.Global;
using Torrarex.Win10.Core.Storage.User;
using Torrarex.Win10.Core.Store;
using Torrarex.Win10.Core.UserData;
using Torrarex.Win10.DailyChallenges.Model;

namespace Torrarex.Win10.DailyChallenges.Logic
{
    /// <summary>
    /// Chooses each date's challenges from the manifest section "DailyChallenges" and keeps the user's progress under
    /// the user-data key "DailyChallenges". Rule: the day number n is the days since 2000-01-01; the day has one
    /// challenge per difficulty 1-4 found in the templates, and for difficulty d it takes the (n mod k)-th of the k
    /// templates of that difficulty, in manifest order.
    /// </summary>
    public class DailyChallengeManager : IDailyChallengeManager
    {
        public const string ManifestSectionName = "DailyChallenges";
        public const string UserDataKey = "DailyChallenges";
        private const int PremiumCoinMultiplier = 2;
        private static readonly DateTime FirstDay = new DateTime(2000, 1, 1);

        private readonly IUserDataManager _userDataManager;
        private readonly IGlobalStorage _globalStorage;
        private readonly INavigationManager _navigationManager;
        private readonly PremiumService _premiumService;
        private DcUserData _userData = new DcUserData();
        private DailyChallengeSection _section;
        private Task _loading;
        private Task _saving = Task.CompletedTask;

        public DailyChallengeManager(IUserDataManager userDataManager, IGlobalStorage globalStorage,
            ICoreExceptionHelper exceptionHelper, INavigationManager navigationManager, NetworkService networkService,
            PremiumService premiumService)
        {
            _userDataManager = userDataManager;
            _globalStorage = globalStorage;
            _navigationManager = navigationManager;
            _premiumService = premiumService;
            MonthProgress = new MonthProgress(DateTime.Today.Year, DateTime.Today.Month, _userData.Days);
        }

        public DcSetupDataSource SetupDataSource { get; } = new DcSetupDataSource();
        public UserDailyChallenge UserActiveDailyChallenge { get; private set; }
        public UserDailyProgress UserDailyProgress { get; private set; }
        public MonthProgress MonthProgress { get; private set; }
        public int PremiumMultiplier => _premiumService.IsActive ? PremiumCoinMultiplier : 1;
        public IDictionary<string, bool> IsJustCompleted { get; } = new Dictionary<string, bool>();

        public bool IsComleteDcNow => UserActiveDailyChallenge != null
                                      && IsJustCompleted.TryGetValue(UserActiveDailyChallenge.Key, out var just) && just;

        public IReadOnlyList<UserDailyProgress> Days => _userData.Days;

        public Task LoadAsync() => _loading ?? (_loading = LoadCoreAsync());

        private async Task LoadCoreAsync()
        {
            _userData = await _userDataManager.LoadAsync<DcUserData>(UserDataKey) ?? new DcUserData();
            JsonElement? section = null;
            try
            {
                section = await _globalStorage.GetSection(ManifestSectionName);
            }
            catch (InvalidOperationException)
            {
                // Offline: the progress is there, the challenges are not; the next load tries the manifest again.
                _loading = null;
            }
            if (section.HasValue)
            {
                _section = section.Value.Deserialize<DailyChallengeSection>(
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            MonthProgress = GetMonthProgress(DateTime.Today.Year, DateTime.Today.Month);
        }

        public IList<DailyChallenge> GetChallenges(DateTime date)
        {
            var challenges = new List<DailyChallenge>();
            if (_section == null)
            {
                return challenges;
            }
            var dayNumber = (date.Date - FirstDay).Days;
            foreach (var group in _section.Templates.GroupBy(t => t.Difficulty).OrderBy(g => g.Key))
            {
                var templates = group.ToList();
                var index = ((dayNumber % templates.Count) + templates.Count) % templates.Count;
                challenges.Add(new DailyChallenge(date, challenges.Count, templates[index]));
            }
            return challenges;
        }

        public UserDailyProgress GetDayProgress(DateTime date)
        {
            var key = date.ToString("yyyy-MM-dd");
            return _userData.Days.FirstOrDefault(d => d.Date == key)
                   ?? new UserDailyProgress { Date = key, ChallengeCount = GetChallenges(date).Count };
        }

        public MonthProgress GetMonthProgress(int year, int month) => new MonthProgress(year, month, _userData.Days);

        public void PlayChallenge(DailyChallenge challenge)
        {
            var day = GetDayProgress(challenge.Date);
            if (!_userData.Days.Contains(day))
            {
                _userData.Days.Add(day);
            }
            var record = day.Challenges.FirstOrDefault(c => c.Key == challenge.Key);
            if (record == null)
            {
                record = new UserDailyChallenge { Key = challenge.Key };
                day.Challenges.Add(record);
            }
            UserDailyProgress = day;
            UserActiveDailyChallenge = record;
            IsJustCompleted.Remove(record.Key);
            UpdateMonthProgress();

            var template = challenge.Template;
            var parameters = new Dictionary<string, string>(template.Params ?? new Dictionary<string, string>())
            {
                ["ChallengeType"] = template.ChallengeType,
                ["Goal"] = template.Goal.ToString(System.Globalization.CultureInfo.InvariantCulture),
                ["ChallengeName"] = template.Title,
                ["GoalDescription"] = template.Description,
                ["ShortGoalDescription"] = template.Description
            };
            _navigationManager.Navigate(SetupDataSource.GamePage,
                new DailyChallengeGamePlayNavigationArgs
                {
                    Mode = template.Mode,
                    Params = parameters,
                    Theme = _section?.Theme,
                    Difficulty = template.Difficulty,
                    DailyBonus = _section?.DailyBonus ?? 0,
                    Coins = template.Coins,
                    PremiumCoins = template.Coins * PremiumCoinMultiplier
                });
        }

        public Task UpdateMonthProgress()
        {
            var day = UserDailyProgress?.Day ?? DateTime.Today;
            MonthProgress = GetMonthProgress(day.Year, day.Month);
            // Saves run one after another so that an older state never overwrites a newer one.
            var json = JsonSerializer.Serialize(_userData);
            _saving = _saving.ContinueWith(_ =>
                _userDataManager.SaveAsync(UserDataKey, JsonSerializer.Deserialize<DcUserData>(json))).Unwrap();
            return _saving;
        }

        public void GoMainPage() => _navigationManager.GoBack(SetupDataSource.MainPage);
    }
}

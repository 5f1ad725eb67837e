// Replacement of the maker's core library (Torrarex.Win10.Core.DataService.Statistics): game sessions kept as user data.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Storage.User;

namespace Torrarex.Win10.Core.DataService.Statistics
{
    /// <summary>One finished or abandoned game.</summary>
    public class StatisticSession
    {
        public bool Won { get; set; }
        public int Score { get; set; }
        public int TimeSeconds { get; set; }
        public Dictionary<string, int> Counters { get; set; } = new Dictionary<string, int>();
        public DateTime Date { get; set; }
    }

    public interface IStatisticService
    {
        /// <summary>Adds the session to those kept under the statistic key (for example a game mode).</summary>
        Task AddSession(string statisticKey, StatisticSession session);

        /// <summary>The sessions kept under the statistic key, oldest first (empty when none).</summary>
        Task<IList<StatisticSession>> GetSessions(string statisticKey);
    }

    public class StatisticsService : IStatisticService
    {
        private readonly string _keyPrefix;
        private readonly IUserDataManager _userDataManager;
        private readonly Dictionary<string, List<StatisticSession>> _sessions = new Dictionary<string, List<StatisticSession>>();
        private readonly SemaphoreSlim _lock = new SemaphoreSlim(1, 1);

        /// <summary>The sessions are kept under the data key "{storageName}.{statisticName}.{statisticKey}".</summary>
        public StatisticsService(string storageName, string statisticName, IUserDataManager userDataManager)
        {
            _keyPrefix = storageName + "." + statisticName + ".";
            _userDataManager = userDataManager;
        }

        public async Task AddSession(string statisticKey, StatisticSession session)
        {
            await _lock.WaitAsync();
            try
            {
                var sessions = await Get(statisticKey);
                sessions.Add(session);
                await _userDataManager.SaveAsync(_keyPrefix + statisticKey, sessions);
            }
            finally
            {
                _lock.Release();
            }
        }

        public async Task<IList<StatisticSession>> GetSessions(string statisticKey)
        {
            await _lock.WaitAsync();
            try
            {
                return new List<StatisticSession>(await Get(statisticKey));
            }
            finally
            {
                _lock.Release();
            }
        }

        private async Task<List<StatisticSession>> Get(string statisticKey)
        {
            if (!_sessions.TryGetValue(statisticKey, out var sessions))
            {
                sessions = await _userDataManager.LoadAsync<List<StatisticSession>>(_keyPrefix + statisticKey)
                           ?? new List<StatisticSession>();
                _sessions[statisticKey] = sessions;
            }
            return sessions;
        }
    }
}

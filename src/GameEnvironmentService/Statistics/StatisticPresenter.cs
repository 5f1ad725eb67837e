// The app's own statistics presenter (Torrarex.Solitaire.GameEnvironmentService.Statistics), missing from the first commit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Win10.Core.DataService.Statistics;

namespace Torrarex.Solitaire.GameEnvironmentService.Statistics
{
    public interface IStatisticPresenter
    {
        /// <summary>
        /// The statistic of a variant key (e.g. "KlondikeStandardDraw1"), or of a mode name
        /// (e.g. "Klondike") over all its variants.
        /// </summary>
        BaseStatistic GetStatisticByMode(string mode);

        bool Initialized { get; }

        event EventHandler InitializeComplete;
    }

    /// <summary>
    /// Keeps the recorded games of every variant, read through the statistic service, and the
    /// statistics computed from them.
    /// </summary>
    public class StatisticPresenter : IStatisticPresenter
    {
        /// <summary>
        /// The keys the engine records games under: each variant, and the mode names.
        /// </summary>
        private static readonly string[] StatisticKeys =
        {
            "KlondikeStandardDraw1", "KlondikeStandardDraw3", "KlondikeLasVegasDraw1", "KlondikeLasVegasDraw3",
            "KlondikeCumulativeVegasDraw1", "KlondikeCumulativeVegasDraw3", "SpiderOneSuit", "SpiderTwoSuits",
            "SpiderFourSuits", "PyramidStandard", "PyramidTimed", "FreeCell", "TriPeaks", "Klondike", "Spider", "Pyramid"
        };

        private readonly IStatisticService _statisticService;
        private readonly Dictionary<string, IList<StatisticSession>> _sessions = new Dictionary<string, IList<StatisticSession>>();
        private readonly Dictionary<string, BaseStatistic> _statistics = new Dictionary<string, BaseStatistic>();

        public StatisticPresenter(IStatisticService statisticService)
        {
            _statisticService = statisticService;
            InitializeAsync();
        }

        public bool Initialized { get; private set; }

        public event EventHandler InitializeComplete;

        public BaseStatistic GetStatisticByMode(string mode)
        {
            lock (_statistics)
            {
                if (!_statistics.TryGetValue(mode, out var statistic))
                {
                    statistic = Create(mode);
                    if (statistic == null)
                        return null;
                    _statistics[mode] = statistic;
                    statistic.Calculate(SessionsOf(mode));
                }
                return statistic;
            }
        }

        /// <summary>
        /// Reads the recorded games of the given keys (all when none) again and recomputes every
        /// statistic handed out.
        /// </summary>
        internal async Task Reload(params string[] keys)
        {
            foreach (var key in keys.Length == 0 ? StatisticKeys : keys)
            {
                var sessions = await _statisticService.GetSessions(key);
                lock (_statistics)
                {
                    _sessions[key] = sessions?.OrderBy(s => s.Date).ToList() ?? new List<StatisticSession>();
                }
            }
            lock (_statistics)
            {
                foreach (var pair in _statistics)
                {
                    pair.Value.Calculate(SessionsOf(pair.Key));
                }
            }
        }

        private async void InitializeAsync()
        {
            // Completes after the constructor's caller has had the chance to subscribe.
            await Task.Yield();
            await Reload();
            Initialized = true;
            InitializeComplete?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The games of every key that starts with the given one, oldest first.
        /// </summary>
        private IList<StatisticSession> SessionsOf(string mode)
            => _sessions.Where(pair => pair.Key.StartsWith(mode, StringComparison.Ordinal))
                .SelectMany(pair => pair.Value).OrderBy(s => s.Date).ToList();

        private static BaseStatistic Create(string mode)
        {
            if (mode.StartsWith("Klondike", StringComparison.Ordinal))
                return new KlondikeStatistic();
            if (mode.StartsWith("Spider", StringComparison.Ordinal))
                return new SpiderStatistic();
            if (mode.StartsWith("FreeCell", StringComparison.Ordinal))
                return new FreeCellStatistic();
            if (mode.StartsWith("Pyramid", StringComparison.Ordinal))
                return new PyramidStatistic();
            if (mode.StartsWith("TriPeaks", StringComparison.Ordinal))
                return new TriPeakStatistic();
            return null;
        }
    }
}

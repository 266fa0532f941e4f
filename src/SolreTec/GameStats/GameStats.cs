using System.Collections.Generic;

namespace SolreTec.GameStats
{
    /// <summary>
    /// Named counters of a player or a device, and timed markers such as its current state.
    /// </summary>
    public class GameStats
    {
        public Dictionary<string, long> Stats { get; } = new Dictionary<string, long>();

        public Dictionary<string, TimedAction> TimedStats { get; } = new Dictionary<string, TimedAction>();

        /// <summary>Adds the value to the counter, or with replace sets it.</summary>
        public void AddStat(string key, long value = 1, bool replace = false)
        {
            Stats.TryGetValue(key, out long current);
            Stats[key] = replace ? value : current + value;
        }
    }
}

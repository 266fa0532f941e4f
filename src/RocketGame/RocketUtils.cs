using System.Collections.Generic;
using System.Linq;

namespace RocketGame
{
    public static class RocketUtils
    {
        /// <summary>Winners first (the earliest win first), then the others by their bet, largest first.</summary>
        public static IEnumerable<RoundBetInfo> SortBotsByWinState(List<RoundBetInfo> bots) =>
            bots.OrderByDescending(b => b.Win > 0).ThenBy(b => b.Win > 0 ? b.TimeWin : 0).ThenByDescending(b => b.Bet);

        /// <summary>The name of another device's player: its device name (else one made of its id), with the place on a terminal.</summary>
        public static string CreateOtherPlayerName(string deviceName, int place, bool isTerminal, ulong deviceId)
        {
            if (string.IsNullOrEmpty(deviceName))
                deviceName = (isTerminal ? "Terminal " : "Mobile ") + deviceId;
            return isTerminal && place > 0 ? $"{deviceName} #{place}" : deviceName;
        }
    }
}

/*
 * Builds the non-player bot entries for rocket rounds and decides how many of them may appear.
 * GetRandomRocketBetInfo creates twenty entries spread over four random device ids. CalcMax sets
 * Max either to a fixed 15 or, in timeframe mode, to a random count drawn from per-hour chances in
 * the rate table. The two methods share only the stored list, so they can be called in either
 * order.
 */
using System;
using System.Collections.Generic;
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Translation;
using SolreTec.RocketGame;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Games.Common;
using org.ElvoMex.Core.Math;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Core.Tools;
using org.ElvoMex.Core.Translation;

namespace RocketGame.FsmMain
{
    public class FakeLocalBotsSettings
    {
        private List<RoundBetInfo> _rocketBetInfos = new List<RoundBetInfo>();
        private int _max = 15;
        private int _defaultMax = 15;

        /// <summary>
        /// Each row holds one value per hour index. CalcMax treats each value as a chance out of
        /// 3000 of counting one more bot, with five draws per row.
        /// </summary>
        private int[][] _rates = new int[][]
        {
            new[]
            {
                350, 80, 120, 250, 754, 1481, 2600, 175, 24, 60, 112, 374, 791, 1325, 1273, 2244, 1849, 1929, 2229,
                2181, 1673, 2027, 2055, 2147, 3312
            },
            new[]
            {
                1273, 2244, 1849, 1929, 2229, 2181, 1673, 2027, 2055, 2147, 1482, 1538, 1443, 1431, 1442, 942, 700,
                357, 100, 90, 191, 470, 791, 1325, 123
            },
            new[]
            {
                1482, 1538, 1443, 1431, 1442, 942, 220, 175, 1001, 2001, 678, 374, 791, 2325, 2573, 2244, 2949, 1929,
                2229, 2181, 3173, 2027, 3155, 2147
            }
        };

        public int Max => _max;

        public List<RoundBetInfo> GetRandomRocketBetInfo()
        {
            // UnityEngine.Random.Range with ints excludes the upper bound, so ids fall in
            // 100..999. The set rejects repeats, so the loop ends with exactly four distinct ids.
            HashSet<UInt64> deviceIds = new HashSet<UInt64>();
            while (deviceIds.Count < 4) deviceIds.Add((UInt64) UnityEngine.Random.Range(100, 1000));

            _rocketBetInfos = new List<RoundBetInfo>();
            foreach (var deviceId in deviceIds)
            {
                for (int i = 1; i <= 5; i++)
                    _rocketBetInfos.Add(new RoundBetInfo
                    {
                        IsPlayer = false,
                        IsMobile = false,
                        IsCurrentDevice = false,
                        Name = RocketUtils.CreateOtherPlayerName("", i, true, deviceId),
                        Place = 0,
                        DeviceId = deviceId
                    });
            }

            return _rocketBetInfos;
        }

        public void CalcMax()
        {
            if (GlobalModel.GetBool("LocalBotsTimeframeMode"))
            {
                int calcNum = 0;
                // Shifts the local hour back three with wraparound; for example, 01:xx gives index
                // 22.
                int hour = (DateTime.Now.Hour + 24 - 3) % 24;
                for (int i = 0; i < _rates.Length; i++)
                    for (int j = 0; j < 5; j++)
                    {
                        if (UnityEngine.Random.Range(0, 3000) < _rates[i][hour])
                            calcNum++;
                    }

                // Three rows times five draws allow at most 15 hits, so with a default of 15 the
                // Min only bites if _defaultMax is lowered. For example, 7 hits gives Max 7.
                _max = System.Math.Min(_defaultMax, calcNum);
            }
            else
                _max = _defaultMax;
        }
    }
}

/*
 * Runs a load test of many bot devices inside a Unity scene and reports what they do. On start it
 * loads settings, picks a numbered result folder and builds a list of device tokens, either
 * generated at random or read from files under the test path. A loop then creates one device from
 * that list on each tick. Every frame each device is advanced and the header panel is refreshed. A
 * slower loop merges per-player, per-device and transport statistics into several text panels and,
 * when file debugging is on, into a rolling set of text files. Subclasses decide how devices and
 * players are built through the two abstract factories, and everything else reads the
 * DevicesLoaded list that StartThis fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using log4net;
using ModuleCore;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Internal;
using SolreTec.Bots;
using SolreTec.GameStats;
using Sirenix.Serialization;
using TMPro;
using UnityEngine;
using UnityEngine.Scripting;

namespace SolreTec.TestBots
{
    /// <summary>
    /// Subclasses supply only the device and player factories; scheduling, token loading,
    /// statistics merging and all panel text come from this base class.
    /// </summary>
    public abstract class TestBotMain : MonoBehaviourTool
    {
        /// <summary>
        /// Rewritten every frame with the elapsed play time, the settings summary and the device
        /// and player counts from GetMainData.
        /// </summary>
        [SerializeField] private TMP_Text _mainData;
        /// <summary>
        /// Receives the merged per-player statistics from TotalStatsToString on each UpdateStats
        /// pass.
        /// </summary>
        [SerializeField] private TMP_Text _playerStats;
        /// <summary>
        /// Shows the snapshot of how many players currently sit in each state and how long they
        /// have been there.
        /// </summary>
        [SerializeField] private TMP_Text _playerStates;
        /// <summary>
        /// Shows the percentages that GetResultReport derives from the merged statistics.
        /// </summary>
        [SerializeField] private TMP_Text _gameResultStats;
        /// <summary>
        /// Filled by CalculateDeviceStats with the summed device statistics, with UFO keys in
        /// yellow, followed by the transport block from InsertTcpStats.
        /// </summary>
        [SerializeField] private TMP_Text _problemBets;
        /// <summary>
        /// When set, StartThis resets the log4net configuration before anything else runs.
        /// </summary>
        [SerializeField] private bool _disableLogs;
        /// <summary>
        /// Chooses tokens.txt over the json account files; it is ignored when the settings ask for
        /// random tokens.
        /// </summary>
        [SerializeField] private bool _loadOnlyTokens;

        /// <summary>
        /// Live devices. The list grows through ConnectNextDevice and through CheckBalance
        /// replacements, and each device is disposed either when it is replaced or in DestroyThis.
        /// </summary>
        private List<TestBotDevice> _devices = new();
        /// <summary>
        /// Every state name seen in any snapshot. Entries are never removed, so a state that no
        /// player holds right now still prints as a zero row.
        /// </summary>
        private readonly Dictionary<string, StateStats> _allStates = new();
        private FastLogger _logger;
        /// <summary>
        /// Position of the next entry in DevicesLoaded to connect. The same value is also passed to
        /// each new device as its index.
        /// </summary>
        private int _connectedIndex;
        /// <summary>
        /// Filled in StartThis; GetMainData and ConnectNextDevice read it, so both rely on
        /// StartThis having run first.
        /// </summary>
        public List<TestDeviceInfo> DevicesLoaded;
        /// <summary>
        /// Keys drawn in red by TotalStatsToString; a key containing ErrorBalance is checked first
        /// and is drawn yellow instead.
        /// </summary>
        private readonly HashSet<string> _highlightKeysRed = new()
        {
            "PlaceBetErrorWrongBetState",
            "CancelBetErrorWrongBetState",
            "TakeBetErrorWrongBetState",
            "PlaceBetGameClientNotConnected",
            "CancelBetGameClientNotConnected",
            "TakeBetGameClientNotConnected",
        };

        /// <summary>
        /// Running RTP extremes used by CalculatePlayerRTP. CalculateStats resets them on each
        /// pass, so they describe only the players seen in that pass.
        /// </summary>
        private double _rtpMin = double.MaxValue;
        private double _rtpAllMin = double.MaxValue;
        private double _rtpMax = double.MinValue;
        private double _rtpAllMax = double.MinValue;

        /// <summary>
        /// Passed as the playerFactory argument of CreateDevice; its parameter list matches that
        /// Func exactly.
        /// </summary>
        protected abstract TestBotPlayer CreatePlayer(
            int place,
            DynamicModel model,
            ITestBotGameClient gameClient,
            FastLogger logger);

        /// <summary>
        /// Builds a device for one token. The private overload below calls Init on the result
        /// before the device is used.
        /// </summary>
        protected abstract TestBotDevice CreateDevice(
            ByteString token,
            int index,
            int accountId,
            FastLogger logger,
            Func<int, DynamicModel, ITestBotGameClient, FastLogger, TestBotPlayer> playerFactory);

        /// <summary>
        /// Registers the lifecycle callbacks with the MonoBehaviourTool base: start, a one-shot
        /// that begins connecting devices, the per-frame update, the two repeating checks and
        /// cleanup.
        /// </summary>
        public TestBotMain()
        {
            AddStart(StartThis);
            AddOne(StartConnectLoop, 2f);

            AddUpdate(UpdateThis);
            AddLoop(UpdateStats, 1f, 2f);
            AddLoop(CheckBalance, 30f, 2f);

            AddDestroy(DestroyThis);
        }

        private void StartThis()
        {
            // Must run before any logging configuration is needed, because log4net is reset to an
            // unconfigured state here.
            if (_disableLogs)
            {
                LogManager.ResetConfiguration();
            }

            Settings.Model = new SimpleModel();

            // Settings are loaded before InitResultFolder and the token branches below, all of
            // which read TestCfg.
            TestCfg.LoadSettings();

            InitResultFolder();

            // One logger instance is shared by every device and player created later.
            _logger = new FastLogger(null);

            DevicesLoaded = new List<TestDeviceInfo>();
            // The random branch makes exactly MaxDevices entries with AccountId 0.
            // BitConverter.ToString gives dash-separated hex pairs such as "0A-1B", and removing
            // the dashes leaves the plain hex form that CreateDevice parses back into bytes.
            if (TestCfg.Settings.RandomToken)
            {
                // Генерируем случайные токены
                for (int i = 0; i < TestCfg.Settings.MaxDevices; i++)
                {
                    var info = new TestDeviceInfo
                    {
                        AccountId = 0,
                        Token = BitConverter.ToString(KeyGenUtils.GenerateKey()).Replace("-", "")
                    };
                    DevicesLoaded.Add(info);
                }
            }
            else
            {
                // Берём из файлов
                DevicesLoaded.AddRange(_loadOnlyTokens
                    ? LoadAllOnlyTokens()
                    : LoadAllManyTokens());
                // Only file-loaded tokens are windowed. For example, with 30 loaded, SkipDevices 5
                // and MaxDevices 10, entries 5 to 14 remain; Take simply returns fewer if the list
                // runs short.
                DevicesLoaded = DevicesLoaded
                    .Skip(TestCfg.Settings.SkipDevices)
                    .Take(TestCfg.Settings.MaxDevices)
                    .ToList();
            }

            Settings.GlobalModel.Set("GameModule", TestCfg.Settings.GameModule);

            UnityEngine.Debug.Log("START SUCCESS");
        }

        /// <summary>
        /// Recycles low-balance accounts, but only when random tokens and ResetTokenAfterBalance
        /// are both on; in every other mode it returns at once.
        /// </summary>
        private void CheckBalance()
        {
            if (!TestCfg.Settings.RandomToken ||
                !TestCfg.Settings.ResetTokenAfterBalance)
            {
                return;
            }

            // ToList materialises the matches first, so removing from _devices inside the loop
            // does not disturb the enumeration.
            List<TestBotDevice> remove = _devices.Where(d => d.GetBalance() < 1000).ToList();
            if (remove.Count > 0)
            {
                for (int i = 0; i < remove.Count; i++)
                {
                    _devices.Remove(remove[i]);
                    // The device is taken out of the list before Dispose, so no later update pass
                    // reaches a disposed device.
                    remove[i].Dispose();

                    // The replacement gets a fresh random token and the default AccountId, and it
                    // goes through the same private CreateDevice as a normal connect, including
                    // Init.
                    var newDevice =
                        CreateDevice(new TestDeviceInfo
                        {
                            Token = BitConverter.ToString(KeyGenUtils.GenerateKey()).Replace("-", "")
                        });
                    _devices.Add(newDevice);
                    UnityEngine.Debug.LogError($"Create user {newDevice.Client.Token.ToKeyString()}");
                }
            }
        }
        

        /// <summary>
        /// Disposes every device that is still live when the component is destroyed.
        /// </summary>
        private void DestroyThis()
        {
            foreach (var device in _devices)
            {
                device.Dispose();
            }
        }

        /// <summary>
        /// Scheduled once from the constructor. It starts ConnectNextDevice repeating at the
        /// TimeDelayInitBots interval from the settings.
        /// </summary>
        private void StartConnectLoop()
        {
            AddLoop(ConnectNextDevice, TestCfg.Settings.TimeDelayInitBots, -1f);
        }

        private void ConnectNextDevice()
        {
            // After the last loaded entry has been used, the loop keeps firing but adds nothing
            // more.
            if (_connectedIndex >= DevicesLoaded.Count)
            {
                return;
            }

            // The device is created with the current _connectedIndex as its index, and the counter
            // moves on only after that.
            _devices.Add(CreateDevice(DevicesLoaded[_connectedIndex]));
            _connectedIndex++;
        }

        private TestBotDevice CreateDevice(TestDeviceInfo info)
        {
            // Expects Token to be a hex string, which is the form that both the random branch and
            // the file loaders produce.
            var token = ByteString.CopyFrom(info.Token.StringToByteArray());
            var dev = CreateDevice(token, _connectedIndex, info.AccountId, _logger, CreatePlayer);
            // Init runs before the device is returned, so every device that reaches _devices has
            // already been initialised.
            dev.Init();
            return dev;
        }

        /// <summary>
        /// Reads one token per line from devices/tokens.txt with AccountId 0. If the devices folder
        /// is missing it returns an empty list; if the folder exists but the file does not,
        /// File.ReadAllLines throws.
        /// </summary>
        public static List<TestDeviceInfo> LoadAllOnlyTokens()
        {
            var devicesPath = System.IO.Path.Combine(TestCfg.Path, "devices");
            var list = new List<TestDeviceInfo>();
            if (!Directory.Exists(devicesPath))
                return list;
            
            devicesPath = System.IO.Path.Combine(devicesPath, "tokens.txt");
            var lines = File.ReadAllLines(devicesPath);
            foreach (var line in lines)
            {
                var info = new TestDeviceInfo
                {
                    AccountId = 0,
                    Token = line,
                };
                list.Add(info);
            }

            return list;
        }

        /// <summary>
        /// Scans every *.json file in the devices folder line by line with plain string matching
        /// rather than a JSON parser, so it depends on each key sitting at the start of its own
        /// line.
        /// </summary>
        public static List<TestDeviceInfo> LoadAllManyTokens()
        {
            var devicesPath = System.IO.Path.Combine(TestCfg.Path, "devices");
            var list = new List<TestDeviceInfo>();
            if (!Directory.Exists(devicesPath))
                return list;

            foreach (var file in Directory.GetFiles(devicesPath, "*.json"))
            {
                var lines = File.ReadAllLines(file);
                var accountId = 0;
                var tokens = new List<string>();

                foreach (var line in lines)
                {
                    var trimmed = line.Trim();
            
                    // Only the first account_id in a file is used. For the line "account_id": 42,
                    // the split on ':' gives " 42,", and trimming the spaces and the trailing
                    // comma leaves 42.
                    if (accountId == 0 && trimmed.StartsWith("\"account_id\""))
                    {
                        var parts = trimmed.Split(':');
                        if (parts.Length > 1 && int.TryParse(parts[1].Trim().TrimEnd(','), out var parsedId))
                            accountId = parsedId;
                    }
                    else if (trimmed.StartsWith("\"token\""))
                    {
                        // Takes the text between the first two quotes after the first colon. For
                        // "token": "abc=", start points at the quote before abc= and end at the
                        // quote after it.
                        var start = trimmed.IndexOf('"', trimmed.IndexOf(':') + 1);
                        var end = trimmed.IndexOf('"', start + 1);
                        if (start >= 0 && end > start)
                            tokens.Add(trimmed.Substring(start + 1, end - start - 1));
                    }
                }

                // Tokens are filtered only after the whole file is read, so a token that appears
                // above the account_id line is still kept. A file without a positive account id
                // contributes nothing.
                foreach (var tokenStr in tokens)
                    if (accountId > 0 && !string.IsNullOrEmpty(tokenStr))
                        list.Add(new TestDeviceInfo { AccountId = accountId, Token = ByteString.FromBase64(tokenStr).ToKeyString() });
            }

            return list;
        }
        
        /// <summary>
        /// Gives each run its own folder using a counter stored in PlayerPrefs. The first run
        /// writes result/test_1, the next run result/test_2, and so on.
        /// </summary>
        private void InitResultFolder()
        {
            int count = 1;
            if (PlayerPrefs.HasKey("TestEnableCount"))
            {
                count = PlayerPrefs.GetInt("TestEnableCount") + 1;
            }
            PlayerPrefs.SetInt("TestEnableCount", count);
            TestCfg.PathResult = System.IO.Path.Combine(TestCfg.Path, "result", $"test_{count}");
            if (!Directory.Exists(TestCfg.PathResult))
            {
                Directory.CreateDirectory(TestCfg.PathResult);
            }
        }

        private void UpdateThis()
        {
            // Reads the frame delta once, so every device advances by the same amount in a given
            // frame.
            var deltaTime = Time.deltaTime;
            foreach (var device in _devices)
            {
                device.UpdateThis(deltaTime);
            }

            UpdateMainInfo();
        }

        private void UpdateMainInfo()
        {
            _mainData.text = GetMainData();
        }

        /// <summary>
        /// Time.time is formatted as hours, minutes, seconds and fractions: 3725.5 seconds shows as
        /// 01:02:05.5000. Because "hh" is only the hours component, whole days are not shown.
        /// </summary>
        private string GetMainData()
        {
            return TimeSpan.FromSeconds(Time.time).ToString(@"hh\:mm\:ss\.ffff") + "\n" +
                   TestCfg.Settings.ToMainString() + $"\nDevices:{_devices.Count:N0}/{DevicesLoaded.Count:N0}" +
                   $"\nPlayers:{_devices.Sum(d => d.Players.Count):N0}";
        }


        /// <summary>
        /// The order matters. CalculateStats resets and refills the RTP extremes that
        /// GetResultReport reads, and CalculateDeviceStats appends its block to resultAll first, so
        /// the file holds device stats, then the header, player stats, report and states.
        /// </summary>
        private void UpdateStats()
        {
            var resultAll = new System.Text.StringBuilder();

            var stats = CalculateStats();
            CalculateDeviceStats(resultAll);
            var playerStatsString = TotalStatsToString(stats);
            var resultReportString = GetResultReport(stats);
            
            resultAll.AppendLine(GetMainData());
            resultAll.AppendLine(playerStatsString);
            resultAll.AppendLine(resultReportString);

            _playerStats.text = playerStatsString;
            _gameResultStats.text = resultReportString;
            
            UpdatePlayerStates(resultAll);

            if (TestCfg.Settings.FileDebug)
            {
                SaveDataFile(resultAll);
            }
        }

        /// <summary>
        /// Writes one file per call, named to the second, so two calls in the same second write to
        /// the same name.
        /// </summary>
        private void SaveDataFile(System.Text.StringBuilder sb)
        {
            var pathData = System.IO.Path.Combine(TestCfg.PathResult, "ResultLogs");
            var prefix = "result";
            if (!Directory.Exists(pathData))
            {
                Directory.CreateDirectory(pathData);
            }
            var timestamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var fileName = prefix + "_" + timestamp + ".txt";

            // Non-breaking spaces are replaced with ordinary spaces because N0 group separators
            // can be non-breaking spaces in some cultures.
            File.WriteAllText(System.IO.Path.Combine(pathData, fileName), sb.ToString().Replace('\u00A0', ' '));

            // Sorts the files newest first by creation time, so Skip(10) below picks everything
            // older than the ten newest.
            var files = Directory.GetFiles(pathData, prefix + "_*.txt")
                .Select(f => new FileInfo(f))
                .OrderByDescending(f => f.CreationTime)
                .ToList();

            // Если файлов больше 10, удаляем самые старые
            if (files.Count > 10)
            {
                var filesToDelete = files.Skip(10);
                foreach (var file in filesToDelete)
                {
                    try
                    {
                        file.Delete();
                    }
                    catch (Exception ex)
                    {
                        // A failed delete is only written to the console and does not stop the
                        // remaining deletes.
                        Console.WriteLine($"failed error {file.Name}: {ex.Message}");
                    }
                }
            }
        }

        private void UpdatePlayerStates(System.Text.StringBuilder result)
        {
            var currentStateString = CollectCurrentStateStats();
            result.AppendLine(currentStateString);
            _playerStates.text = currentStateString;
        }

        /// <summary>
        /// Merges every player's counters into one dictionary. LuckyBetNoDropMin takes the lowest
        /// value and LuckyBetNoDropMax the highest, Ping keys become an average or a maximum, and
        /// every other key is summed. Player RTP extremes are added along the way.
        /// </summary>
        private Dictionary<string, long> CalculateStats()
        {
            var result = new Dictionary<string, long>();
            var sumAll = new Dictionary<string, long>();
            var countAll = new Dictionary<string, long>();
            var maxPingAll = new Dictionary<string, long>();
            
            _rtpMin = double.MaxValue;
            _rtpAllMin = double.MaxValue;
            _rtpMax = double.MinValue;
            _rtpAllMax = double.MinValue;
            
            foreach (var device in _devices)
            foreach (var player in device.Players)
            {
                // Players without stats are logged and skipped, so they count toward no sum,
                // average or extreme.
                if (player.Stats == null)
                {
                    UnityEngine.Debug.LogError($"Stats is NULL");
                    continue;
                }

                var stats = player.Stats.Stats;
                foreach (var pair in stats)
                {
                    // LuckyBetNoDropRounds is deliberately left out of the merged result.
                    if (pair.Key == "LuckyBetNoDropRounds")
                    {
                    }
                    else if (pair.Key == "LuckyBetNoDropMin")
                    {
                        // из всех игроков выбираем самое маленькое значение
                        if (result.ContainsKey(pair.Key))
                        {
                            result[pair.Key] = Math.Min(result[pair.Key], pair.Value);
                        }
                        else
                        {
                            result[pair.Key] = pair.Value;
                        }
                    }
                    else if (pair.Key == "LuckyBetNoDropMax")
                    {
                        // выбираем самое большое значение
                        if (result.ContainsKey(pair.Key))
                        {
                            result[pair.Key] = Math.Max(result[pair.Key], pair.Value);
                        }
                        else
                        {
                            result[pair.Key] = pair.Value;
                        }
                    }
                    else
                    {
                        if (sumAll.ContainsKey(pair.Key))
                        {
                            sumAll[pair.Key] += pair.Value;
                        }
                        else
                        {
                            sumAll[pair.Key] = pair.Value;
                        }

                        // For ping keys, only positive values are counted toward the average
                        // divisor. PingMax keys are also tracked as a true maximum that later
                        // replaces their sum.
                        if (pair.Key.Contains("Ping") && pair.Value > 0)
                        {
                            if (pair.Key.Contains("PingMax"))
                            {
                                if (maxPingAll.TryGetValue(pair.Key, out long curr))
                                {
                                    maxPingAll[pair.Key] = Math.Max(curr, pair.Value);
                                }
                                else
                                {
                                    maxPingAll[pair.Key] = pair.Value;
                                }
                            }
                            else
                            {
                                if (countAll.ContainsKey(pair.Key))
                                {
                                    countAll[pair.Key] += 1;
                                }
                                else
                                {
                                    countAll[pair.Key] = 1;
                                }
                            }
                        }
                    }
                }

                // Runs once per player with stats and can overwrite the RTP keys in result
                // whenever this player sets a new extreme.
                CalculatePlayerRTP(stats, result);
            }

            // Суммированные метрики
            foreach (var pair in sumAll)
            {
                result[pair.Key] = pair.Value;
            }

            // Для Ping-метрик считаем среднее: сумма / количество
            foreach (var pair in countAll)
            {
                // The sum includes every player, but the divisor counts only players with a
                // positive value, and the division is integer. For example, values 100, 0 and 200
                // give 300 divided by 2, which is 150.
                result[pair.Key] = result[pair.Key] / pair.Value;
            }

            // Max-метрики пингов
            foreach (var pair in maxPingAll)
            {
                // Overwrites the summed PingMax value with the largest single value seen.
                result[pair.Key] = pair.Value;
            }

            return result;
        }

        /// <summary>
        /// Computes RTP as win divided by bet, times 100; a bet sum of 2000 with a win of 1900
        /// gives 95. It stores the raw bet and win of the extreme players rather than the
        /// percentage so that GetResultReport can recompute them. Ties keep the earlier player
        /// because the comparisons are strict.
        /// </summary>
        private void CalculatePlayerRTP(Dictionary<string, long> playerStats, Dictionary<string, long> result)
        {
            long placeBetSum = playerStats.GetValueOrDefault("PlaceBetSum", 0);
            long takeBetWin = playerStats.GetValueOrDefault("TakeBetWin", 0);
            long eventJackpotSum = playerStats.GetValueOrDefault("EventJackpotSum", 0);
            long eventJackpotGlobalSum = playerStats.GetValueOrDefault("EventJackpotGlobalSum", 0);
            // Players who have placed nothing are skipped, so they cannot set a 0% minimum.
            if (placeBetSum == 0)
                return;

            // Adds both jackpot sums to the win for the with-jackpot variant, which uses the same
            // bet sum as its denominator.
            long winWithJackpots = takeBetWin + eventJackpotSum + eventJackpotGlobalSum;

            // RTP
            double rtp = placeBetSum > 0 ? (double)takeBetWin / placeBetSum * 100.0 : 0.0;
            double rtpAll = placeBetSum > 0 ? (double)winWithJackpots / placeBetSum * 100.0 : 0.0;

            if (rtp < _rtpMin)
            {
                _rtpMin = rtp;
                result["PlaceBetSumRTPMin"] = placeBetSum;
                result["TakeBetWinRTPMin"] = takeBetWin;
            }

            if (rtpAll < _rtpAllMin)
            {
                _rtpAllMin = rtpAll;
                result["PlaceBetSumRTPMinAll"] = placeBetSum;
                result["TakeBetWinRTPMinAll"] = winWithJackpots;
            }

            if (rtp > _rtpMax)
            {
                _rtpMax = rtp;
                result["PlaceBetSumRTPMax"] = placeBetSum;
                result["TakeBetWinRTPMax"] = takeBetWin;
            }

            if (rtpAll > _rtpAllMax)
            {
                _rtpAllMax = rtpAll;
                result["PlaceBetSumRTPMaxAll"] = placeBetSum;
                result["TakeBetWinRTPMaxAll"] = winWithJackpots;
            }
        }

        /// <summary>
        /// Sums each device's counters by key. EmptyUFO, FakeUFO and UFOWin are kept as per-device
        /// lists for average, min and max, while JackpotUFO is both summed and averaged.
        /// </summary>
        private Dictionary<string, long> CalculateDeviceStats(System.Text.StringBuilder resultAll)
        {
            var result = new Dictionary<string, long>();
            var sb = new System.Text.StringBuilder();
            var sbErrors = new System.Text.StringBuilder();
            var emptyUFOList = new List<long>();
            var fakeUFOList = new List<long>();
            var ufoWinList = new List<long>();
            var jackpotUFOList = new List<long>();

            foreach (var device in _devices)
            {
                foreach (var pair in device.DeviceStats.Stats)
                {
                    if (pair.Key == "EmptyUFO")
                    {
                        emptyUFOList.Add(pair.Value);
                    }
                    else if (pair.Key == "FakeUFO")
                    {
                        fakeUFOList.Add(pair.Value);
                    }
                    else if (pair.Key == "UFOWin")
                    {
                        ufoWinList.Add(pair.Value);
                    }
                    else if (pair.Key == "JackpotUFO")
                    {
                        jackpotUFOList.Add(pair.Value);
                        if (result.ContainsKey(pair.Key))
                        {
                            result[pair.Key] += pair.Value;
                        }
                        else
                        {
                            result[pair.Key] = pair.Value;
                        }
                    }
                    else
                    {
                        if (result.ContainsKey(pair.Key))
                        {
                            result[pair.Key] += pair.Value;
                        }
                        else
                        {
                            result[pair.Key] = pair.Value;
                        }
                    }
                }
            }

            if (emptyUFOList.Count > 0)
            {
                // Integer average: per-device values of 10 and 15 give 25 divided by 2, which is
                // 12.
                result["EmptyUFOAvarage"] = emptyUFOList.Sum() / emptyUFOList.Count;
                result["EmptyUFOMin"] = emptyUFOList.Min();
                result["EmptyUFOMax"] = emptyUFOList.Max();
            }

            if (fakeUFOList.Count > 0)
            {
                result["FakeUFOAvarage"] = fakeUFOList.Sum() / fakeUFOList.Count;
                result["FakeUFOMin"] = fakeUFOList.Min();
                result["FakeUFOMax"] = fakeUFOList.Max();
            }

            if (ufoWinList.Count > 0)
            {
                result["UFOWinAvarage"] = ufoWinList.Sum() / ufoWinList.Count;
                result["UFOWinMin"] = ufoWinList.Min();
                result["UFOWinMax"] = ufoWinList.Max();
            }

            if (jackpotUFOList.Count > 0)
            {
                result["JackpotUFOAvarage"] = jackpotUFOList.Sum() / jackpotUFOList.Count;
            }

            // Ordinal ordering keeps the key order stable and case-sensitive from pass to pass.
            foreach (var pair in result.OrderBy(k => k.Key, StringComparer.Ordinal))
            {
                sb.AppendLine($"{pair.Key}: {pair.Value:N0}");
                sbErrors.AppendLine(DeviceStatToString(pair));
            }

            // Компактно выводим "TransportConnected: ..." и т.п.
            sbErrors.AppendLine("-------------------------");
            // The transport block goes into both the file text and the panel text.
            InsertTcpStats(sb, sbErrors);

            resultAll.AppendLine(sb.ToString());
            _problemBets.text = sbErrors.ToString();

            return result;
        }

        /// <summary>
        /// Any key containing UFO is wrapped in a yellow rich-text tag for the TMP panel.
        /// </summary>
        private string DeviceStatToString(KeyValuePair<string, long> kv)
        {
            if (kv.Key.Contains("UFO"))
            {
                return $"<color=yellow>{kv.Key}: {kv.Value:N0}</color>";
            }

            return $"{kv.Key}: {kv.Value:N0}";
        }

        // UI
        private string GetResultReport(Dictionary<string, long> stats)
        {
            // Вынимаем суммы
            long Get(string key) => stats.GetValueOrDefault(key, 0);
        
            long placeBetSuccess = Get("PlaceBetSuccess");
            long lucky = Get("PlaceBetLucky");
            long placeBetSum = Get("PlaceBetSum");
            long cancelBetSuccess = Get("CancelBetSuccess");
            long takeBetSuccess = Get("TakeBetSuccess");
            long takeBetWin = Get("TakeBetWin");
            long jp = Get("EventJackpotSum");
            long jpglobal = Get("EventJackpotGlobalSum");
            long placeBetSumRTPMin = Get("PlaceBetSumRTPMin");
            long takeBetWinRTPMin = Get("TakeBetWinRTPMin");
            long placeBetSumRTPMax = Get("PlaceBetSumRTPMax");
            long takeBetWinRTPMax = Get("TakeBetWinRTPMax");
            long placeBetSumRTPMinAll = Get("PlaceBetSumRTPMinAll");
            long takeBetWinRTPMinAll = Get("TakeBetWinRTPMinAll");
            long placeBetSumRTPMaxAll = Get("PlaceBetSumRTPMaxAll");
            long takeBetWinRTPMaxAll = Get("TakeBetWinRTPMaxAll");

            // Процент успешных/не успешных ставок
            double cancelBetRate = placeBetSuccess > 0 ? (double)cancelBetSuccess / placeBetSuccess * 100.0 : 0.0;
            double takeBetRate = (placeBetSuccess - cancelBetSuccess) > 0
                ? (double)takeBetSuccess / (placeBetSuccess - cancelBetSuccess) * 100.0
                : 0.0;

            // RTP
            double rtp = placeBetSum > 0 ? (double)takeBetWin / placeBetSum * 100.0 : 0.0;
            // Recomputes the extremes from the raw bet and win pairs that CalculatePlayerRTP
            // stored. A missing key reads as 0, so the result prints 0.00%.
            double rtpMin = placeBetSumRTPMin > 0 ? (double)takeBetWinRTPMin / placeBetSumRTPMin * 100.0 : 0.0;
            double rtpMax = placeBetSumRTPMax > 0 ? (double)takeBetWinRTPMax / placeBetSumRTPMax * 100.0 : 0.0;

            // The jackpot sums are added to the win here just as in CalculatePlayerRTP, so the
            // overall figure and its extremes match.
            long winWithJackpots = takeBetWin + jp + jpglobal;
            double rtpAll = placeBetSum > 0 ? (double)winWithJackpots / placeBetSum * 100.0 : 0.0;
            double rtpAllMin = placeBetSumRTPMinAll > 0 ? (double)takeBetWinRTPMinAll / placeBetSumRTPMinAll * 100.0 : 0.0;
            double rtpAllMax = placeBetSumRTPMaxAll > 0 ? (double)takeBetWinRTPMaxAll / placeBetSumRTPMaxAll * 100.0 : 0.0;
            
            double luckyRate = placeBetSuccess > 0 ? (double)lucky / placeBetSuccess * 100.0 : 0.0;
            
            var sb = new System.Text.StringBuilder();
            sb.Append("Bet Lucky: ").AppendFormat("{0:F2}%", luckyRate).AppendLine();

            sb.Append("Bet Take: ").AppendFormat("{0:F2}%", takeBetRate).AppendLine();
            sb.Append("Bet Cancel: ").AppendFormat("{0:F2}%", cancelBetRate).AppendLine();
            
            sb.Append("BET RTP: ").AppendFormat("{0:F2}%", rtp).AppendLine();
            sb.Append("BET RTP MIN: ").AppendFormat("{0:F2}%", rtpMin).AppendLine();
            sb.Append("BET RTP MAX: ").AppendFormat("{0:F2}%", rtpMax).AppendLine();

            sb.Append("RTP with JP: ").AppendFormat("{0:F2}%", rtpAll).AppendLine();
            sb.Append("RTP with JP MIN: ").AppendFormat("{0:F2}%", rtpAllMin).AppendLine();
            sb.Append("RTP with JP MAX: ").AppendFormat("{0:F2}%", rtpAllMax).AppendLine();

            return sb.ToString();
        }

        /// <summary>
        /// Colour priority is ErrorBalance yellow, then the red key set, then Lucky green, then
        /// Ping blue, so a key matching more than one rule gets the first colour.
        /// </summary>
        private string TotalStatsToString(Dictionary<string, long> stats)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var kv in stats.OrderBy(k => k.Key, StringComparer.Ordinal))
            {
                if (kv.Key.Contains("ErrorBalance"))
                {
                    sb.AppendLine($"<color=yellow>{kv.Key}: {kv.Value:N0}</color>");
                }
                else if (_highlightKeysRed.Contains(kv.Key))
                {
                    sb.AppendLine($"<color=red>{kv.Key}: {kv.Value:N0}</color>");
                }
                else if (kv.Key.Contains("Lucky"))
                {
                    sb.AppendLine($"<color=green>{kv.Key}: {kv.Value:N0}</color>");
                }
                else if (kv.Key.Contains("Ping"))
                {
                    sb.AppendLine($"<color=blue>{kv.Key}: {kv.Value:N0}</color>");
                }
                else
                {
                    sb.AppendLine($"{kv.Key}: {kv.Value:N0}");
                }
            }

            return sb.ToString();
        }

        // Класс для хранения статистики по состояниям
        class StateStats
        {
            public int Count;
            public TimeSpan Max;
            public TimeSpan Total;

            /// <summary>
            /// With a total of 9 seconds over 3 players the average is 3 seconds; with no players
            /// it is zero rather than a division by zero.
            /// </summary>
            public TimeSpan Average =>
                Count > 0
                    ? TimeSpan.FromTicks(Total.Ticks / Count)
                    : TimeSpan.Zero;

            public void Reset()
            {
                Count = 0;
                Max = TimeSpan.Zero;
                Total = TimeSpan.Zero;
            }
        }

        /// <summary>
        /// Builds a fresh snapshot on every call from each player's CurrentState timed entry, so
        /// the counts and durations describe only players present right now.
        /// </summary>
        private string CollectCurrentStateStats()
        {
            var current = new Dictionary<string, StateStats>();

            // 1) Сбор текущего снимка
            foreach (var device in _devices)
            foreach (var player in device.Players)
                if (player.Stats != null &&
                    player.Stats.TimedStats.TryGetValue("CurrentState", out TimedAction tmd))
                {
                    // Elapsed time is taken against DateTime.UtcNow, so it is correct only when
                    // TimeStart holds a UTC time.
                    var elapsed = DateTime.UtcNow - tmd.TimeStart;

                    if (!current.TryGetValue(tmd.NameAction, out StateStats st))
                    {
                        st = new StateStats();
                        current[tmd.NameAction] = st;
                    }

                    st.Count++;
                    st.Total += elapsed;
                    if (elapsed > st.Max)
                    {
                        st.Max = elapsed;
                    }
                }

            // 2) Обновляем словарь истории
            foreach (var state in current.Keys)
            {
                // Only the state names matter here; the rows printed below take their numbers from
                // the current snapshot.
                _allStates.TryAdd(state, new StateStats());
            }

            // 3) Формируем отчёт по всем состояниям
            var sb = new System.Text.StringBuilder();
            foreach (var kv in _allStates)
            {
                if (current.TryGetValue(kv.Key, out var curr))
                {
                    // The name is padded to 10 characters and the count to 4. The mm:ss.ff format
                    // shows only the minutes part, so hours are not displayed.
                    sb.AppendLine($"{kv.Key,-10} {curr.Count,-4} max={curr.Max:mm\\:ss\\.ff}, avg={curr.Average:mm\\:ss\\.ff}");
                }
                else
                {
                    sb.AppendLine($"{kv.Key,-10} {0,-4} max=00:00.00, avg=00:00.00");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Appends identical transport text to every builder passed in. It returns early when no
        /// device has TcpStats, because Average and Max throw on an empty sequence and the
        /// per-device averages would divide by zero.
        /// </summary>
        private void InsertTcpStats(params System.Text.StringBuilder[] sbs)
        {
            var tcps = _devices.Select(d => d.TcpStats).Where(s => s != null).ToList();

            var count = tcps.Count;
            if (count == 0) return;

            var connected = tcps.Sum(s => s.TransportConnected);
            var disconnected = tcps.Sum(s => s.TransportDisconnected);
            var pingResponse = tcps.Average(s => s.PingResponse.AveragePing);
            var pingComplete = tcps.Average(s => s.PingComplete.AveragePing);
            var pingResponseMaxAvg = tcps.Average(s => s.PingResponse.MaxPing);
            var pingCompleteMaxAvg = tcps.Average(s => s.PingComplete.MaxPing);
            var pingResponseMax = tcps.Max(s => s.PingResponse.MaxPing);
            var pingCompleteMax = tcps.Max(s => s.PingComplete.MaxPing);
            // Average sizes are rounded to the nearest whole number before printing.
            var reqAvg = (int)Math.Round(tcps.Average(s => s.RequestSizeHandler.AverageSize));
            var reqMax = tcps.Max(s => s.RequestSizeHandler.MaxSize);
            var respAvg = (int)Math.Round(tcps.Average(s => s.ResponseSizeHandler.AverageSize));
            var respMax = tcps.Max(s => s.ResponseSizeHandler.MaxSize);
            var respNoTrxAvg = (int)Math.Round(tcps.Average(s => s.ResponseSizeNoTrxHandler.AverageSize));
            var respNoTrxMax = tcps.Max(s => s.ResponseSizeNoTrxHandler.MaxSize);
            var sent30 = tcps.Sum(s => s.SentTraffic.Bytes);
            var recv30 = tcps.Sum(s => s.ReceivedTraffic.Bytes);
            var sentWin = tcps.Sum(s => s.SentTraffic.BytesPerSecond);
            var recvWin = tcps.Sum(s => s.ReceivedTraffic.BytesPerSecond);
            var sentTotal = tcps.Sum(s => s.SentTraffic.TotalBytes);
            var recvTotal = tcps.Sum(s => s.ReceivedTraffic.TotalBytes);

            foreach (var sb in sbs)
            {
                sb.Append("TransportConnected: ").Append(connected.ToString("N0")).AppendLine();
                sb.Append("TransportDisconnected: ").Append(disconnected.ToString("N0")).AppendLine();
                sb.Append("PingResponse: ").Append(pingResponse.ToString("N0")).AppendLine();
                sb.Append("PingComplete: ").Append(pingComplete.ToString("N0")).AppendLine();
                sb.Append("PingResponseMaxAvg: ").Append(pingResponseMaxAvg.ToString("N0")).AppendLine();
                sb.Append("PingCompleteMaxAvg: ").Append(pingCompleteMaxAvg.ToString("N0")).AppendLine();
                sb.Append("PingResponseMax: ").Append(pingResponseMax.ToString("N0")).AppendLine();
                sb.Append("PingCompleteMax: ").Append(pingCompleteMax.ToString("N0")).AppendLine();
                sb.Append("RequestSizeAverage: ").Append(reqAvg.ToString("N0")).AppendLine();
                sb.Append("RequestSizeMax: ").Append(reqMax.ToString("N0")).AppendLine();
                sb.Append("ResponseSizeAverage: ").Append(respAvg.ToString("N0")).AppendLine();
                sb.Append("ResponseSizeMax: ").Append(respMax.ToString("N0")).AppendLine();
                sb.Append("ResponseNoTrxSizeAverage: ").Append(respNoTrxAvg.ToString("N0")).AppendLine();
                sb.Append("ResponseNoTrxSizeMax: ").Append(respNoTrxMax.ToString("N0")).AppendLine();
                // AVG lines are the totals divided by the number of devices that have TcpStats,
                // not by all devices.
                sb.Append("AVG Sent 30s: ").Append((sent30 / count).ToString("N0")).AppendLine();
                sb.Append("AVG Sent window/s.: ").Append((sentWin / count).ToString("N0")).AppendLine();
                sb.Append("AVG Sent total: ").Append((sentTotal / count).ToString("N0")).AppendLine();
                sb.Append("AVG Received 30s: ").Append((recv30 / count).ToString("N0")).AppendLine();
                sb.Append("AVG Received window/s.: ").Append((recvWin / count).ToString("N0")).AppendLine();
                sb.Append("AVG Received total: ").Append((recvTotal / count).ToString("N0")).AppendLine();
                sb.Append("TOTAL Sent 30s: ").Append(sent30.ToString("N0")).AppendLine();
                sb.Append("TOTAL Sent window/s.: ").Append(sentWin.ToString("N0")).AppendLine();
                sb.Append("TOTAL Sent total: ").Append(sentTotal.ToString("N0")).AppendLine();
                sb.Append("TOTAL Received 30s: ").Append(recv30.ToString("N0")).AppendLine();
                sb.Append("TOTAL Received window/s.: ").Append(recvWin.ToString("N0")).AppendLine();
                sb.Append("TOTAL Received total: ").Append(recvTotal.ToString("N0")).AppendLine();
            }
        }
        
        private void CreateSettingFile()
        {
            TestCfg.SaveSettings();
        }
    }
}

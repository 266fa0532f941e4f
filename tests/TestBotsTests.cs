/*
 * Runs one bot device from TestBotMainRocket against a GameServerHost until it has made two
 * successful takes. It then checks the statistics the bot writes into five text panels and its
 * result log files. Settings come from a settings.yaml written to a temporary folder that
 * TestCfg.Path points at, and PlayerPrefs are stored there too. In finally, the bot object is
 * destroyed and a frame lets the destruction run. Both paths are then restored and the folder
 * deleted.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Example;
using GameServer;
using SolreTec.TestBots;
using TMPro;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Tests
{
    public class TestBotsTests
    {
        [Fact]
        public void ABotDevicePlaysRoundsOnTheServerAndThePanelsCountItsBetsAndTakes()
        {
            EngineLoop.Reset();
            // Rounds of a short bet phase and a quick flight to 4.00x: a bot that takes at 1.10x to 1.20x wins.
            using var host = GameServerHost.Start(new GameServerOptions
                { Port = 0, TickMs = 50, BetMs = 1500, WinMs = 500, MinCrash = 400, MaxCrash = 400, Growth = 0.05 });
            var dir = Path.Combine(Path.GetTempPath(), "testbots-" + Guid.NewGuid().ToString("N"));
            var (path, prefs) = (TestCfg.Path, PlayerPrefs.FilePath);
            TestCfg.Path = dir;
            PlayerPrefs.FilePath = Path.Combine(dir, "PlayerPrefs.json");
            Directory.CreateDirectory(dir);
            // MinBet and MaxBet are both 100, so every stake is the same, which the PlaceBetSum
            // check relies on; FileDebug is on so result logs get written.
            File.WriteAllText(Path.Combine(dir, "settings.yaml"), $"Host: 127.0.0.1\nPort: {host.Port}\nMaxDevices: 1\nBetRate: 100\n" +
                "MaxWaitBet: 0.3\nCancelRate: 0\nMinBet: 100\nMaxBet: 100\nTakeByKf: true\nMinTakeKf: 110\nMaxTakeKf: 120\n" +
                "TimeDelayInitBots: 0.05\nFileDebug: true\nResetTokenAfterBalance: false\n");
            var main = new GameObject("TestBotMain").AddComponent<TestBotMainRocket>();
            var panels = new[] { "_mainData", "_playerStats", "_playerStates", "_gameResultStats", "_problemBets" }
                .ToDictionary(f => f, f =>
                {
                    var text = new GameObject(f).AddComponent<TextMeshProUGUI>();
                    main.Set(f, text);
                    return text;
                });
            try
            {
                // Waits in real time for the stats panel to report two successful takes; its text
                // may be null before the bot first writes it.
                Until.True(() => (panels["_playerStats"].text ?? "").Contains("TakeBetSuccess: 2"),
                    () => EngineLoop.RunRealtime(0.05f), 40000, "two takes");

                var stats = panels["_playerStats"].text;
                // Takes what follows the stat name on its line and keeps only the digits, so any
                // separators or units around the number are ignored.
                long Stat(string name) => long.Parse(Regex.Replace(Regex.Match(stats, name + ": (.+)").Groups[1].Value, @"\D", ""));
                long bets = Stat("PlaceBetSuccess");   // a third bet may be placed by now
                Assert.InRange(bets, 2, 3);
                // Every bet is 100, so the sum is 100 times the count, for example 300 for three
                // bets.
                Assert.Equal(100 * bets, Stat("PlaceBetSum"));
                Assert.InRange(Stat("TakeBetWin"), 220, 260);   // two takes at 1.10x to 1.28x
                Assert.DoesNotContain("ErrorBalance", stats);
                Assert.Contains("Devices:1/1", panels["_mainData"].text);
                // The take percentage is two takes over the bets placed; with 3 bets, 200.0 / 3
                // prints as 66.67%.
                Assert.Contains($"Bet Take: {200.0 / bets:F2}%", panels["_gameResultStats"].text);
                // RTP is total win over total stake as a percentage; a win of 240 on 300 staked,
                // for example, gives 80.00%.
                Assert.Contains($"BET RTP: {100.0 * Stat("TakeBetWin") / Stat("PlaceBetSum"):F2}%", panels["_gameResultStats"].text);
                Assert.Contains("TransportConnected: 1", panels["_problemBets"].text);
                Assert.Contains("DeviceDisconnect: 0", panels["_problemBets"].text);
                Assert.Matches(@"(?m)^\w+ +1 +max=", panels["_playerStates"].text);   // the player's current state
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(TestCfg.PathResult, "ResultLogs"), "result_*.txt"));
            }
            finally
            {
                Object.Destroy(main.gameObject);
                EngineLoop.Frame();
                EngineLoop.Reset();
                (TestCfg.Path, PlayerPrefs.FilePath) = (path, prefs);
                Directory.Delete(dir, true);
            }
        }
    }
}

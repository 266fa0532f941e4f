/*
 * Runs the terminal game's example scene through the engine loop with two keypads, and reads the
 * seat, history, bettor, jackpot and UFO texts from the built scene. Start either launches a
 * GameServerHost on a given round setup or only reserves a free port where nothing answers. It
 * then hooks Build to sceneLoaded, so every load of the game scene, reloads included, replaces
 * _scene. With a server, Live pumps real time until play reaches the awaited state. Without one,
 * tests hand responses to the RocketGameClient handler from the model and advance the loop by set
 * amounts. Dispose unhooks Build, resets the loop and stops any host.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameServer;
using Google.Protobuf;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Settings;
using RocketGame;
using SolreTec;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.TestBots;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;
using GameScene = Example.GameScene;
using Keypads = Example.Keypads;

namespace Tests
{
    /// <summary>
    /// Job 2 and its views 2a-2f: the terminal game's scene as the example builds it, started by RocketGameMain,
    /// against the game server stand-in, or with no server and the game's own client handler writing the model.
    /// </summary>
    public class TerminalGameTests : IDisposable
    {
        /// <summary>
        /// Input for two seats; the tests press buttons on keypad 1 or 2 to act for that seat.
        /// </summary>
        private readonly Keypads _keypads = new Keypads(2);
        private GameServerHost _host;
        /// <summary>
        /// Replaced by Build on every load of the game scene, so a test can compare references to
        /// detect a reload.
        /// </summary>
        private GameScene _scene;

        private void Start(GameServerOptions server)
        {
            EngineLoop.Reset();
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "RocketGame.sln"))) root = Path.GetDirectoryName(root);
            Application.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
            GlobalModel.Set("Token", null);
            GlobalModel.Set("Language", "en");
            GlobalModel.Set("Currency", null);
            int port;
            if (server != null)
                port = (_host = GameServerHost.Start(server)).Port;
            else
            {
                // With no server, a listener on port 0 reserves a free port and is stopped at
                // once, so the game is given a port where nothing listens.
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
            }
            TestCfg.Settings = new TestSettings { Host = "127.0.0.1", Port = port };
            // Subscribed before LoadScene so the first load already builds the scene, and the load
            // completes in the Frame that follows.
            SceneManager.sceneLoaded += Build;
            SceneManager.LoadScene(GameScene.Name);
            EngineLoop.Frame();
        }

        private void Build(Scene scene, LoadSceneMode mode) => _scene = GameScene.Build(_keypads, 2);

        public void Dispose()
        {
            // sceneLoaded is static, so a handler left subscribed would go on building scenes for
            // later test instances.
            SceneManager.sceneLoaded -= Build;
            EngineLoop.Reset();
            _host?.Dispose();
        }

        /// <summary>
        /// MinCrash equal to MaxCrash gives every round the same crash point, in hundredths of a
        /// multiplier as with 400 for 4.00x in the bot test. Zero jackpot chances keep jackpots out
        /// of these rounds, and StartBalance 2000 shows as 20.00 EUR.
        /// </summary>
        private static GameServerOptions Rounds(long crash) => new GameServerOptions
            { Port = 0, TickMs = 50, BetMs = 1500, WinMs = 500, MinCrash = crash, MaxCrash = crash, Growth = 0.05, StartBalance = 2000, GlobalJackpotChance = 0, CommunityJackpotChance = 0 };

        /// <summary>
        /// Runs the loop in real time in steps of 0.05 until the condition holds, failing with the
        /// given description after the 20000 limit.
        /// </summary>
        private void Live(Func<bool> until, string what) => Until.True(until, () => EngineLoop.RunRealtime(0.05f), 20000, what);

        /// <summary>Waits for a flight, then for both seats ready at the start of the next bet phase.</summary>
        private void NextBetPhase()
        {
            // Waiting first for a flight (State status Play) makes sure the Ready that follows
            // belongs to the next bet phase, not the current one.
            Live(() => SettingsHolder.Instance.Model.Get<MwGameState>("State")?.Status == PEventGameState.Play, "a flight");
            Live(() => Seat(1) == "Ready" && Seat(2) == "Ready", "both seats ready");
        }

        /// <summary>
        /// Reads a named text of a seat from the built scene, its status text by default; places
        /// count from 1.
        /// </summary>
        private string Seat(int place, string text = "status") => _scene.SeatTexts(place)[text];

        /// <summary>
        /// Passes a response to the game's own client handler as if it had come from the server,
        /// with no network involved.
        /// </summary>
        private static void Handle(MwResponse response) =>
            SettingsHolder.Instance.Model.Get<IGameClientHandler>("RocketGameClient").ResponseHandle(response);

        private static void Handle(MwRocketResponse rocket) => Handle(new MwResponse { ResponseRocket = rocket });

        private static MwResponse Balance(long value)
        {
            // The balance goes to place 1 only, in EUR; values are in hundredths, so 2000 shows as
            // 20.00 EUR.
            var response = new MwResponse { Balances = new Google.Protobuf.Collections.RepeatedField<PBalance>() };
            response.Balances.Add(new PBalance { Place = 1, Value = (ulong)value, Currency = "EUR" });
            return response;
        }

        [Fact]
        public void SeatsBetTakeWinLoseAndABetOverTheBalanceShowsTheError()
        {
            // Rounds crash at 3.00x, so seat 1 can take before the crash while seat 2, which never
            // takes, loses.
            Start(Rounds(300));
            NextBetPhase();
            Assert.Equal("20.00 EUR", Seat(1, "balance"));
            Assert.Equal("1.00 EUR", Seat(1, "bet"));

            _keypads.Press(1, ECustomInputCode.FirstButton);
            _keypads.Press(2, ECustomInputCode.FirstButton);
            Live(() => Seat(1) == "WaitPlay" && Seat(2) == "WaitPlay", "both bets placed");
            Live(() => Seat(2, "balance") == "19.00 EUR", "seat 2's balance less the bet");   // a push sent before the bet may come after its response
            Live(() => Seat(1) == "Play", "the flight");
            _keypads.Press(1, ECustomInputCode.FirstButton);
            Live(() => Seat(1) == "WinInfo", "seat 1's win");
            // With a 1.00 EUR bet, the win amount equals the multiplier, which the next assertion
            // checks.
            string[] win = Seat(1, "win").Split(' ');   // "1.23x 1.23 EUR"
            Assert.Equal(win[0].TrimEnd('x'), win[1]);
            Live(() => Seat(2) == "Lose", "seat 2's loss");
            // Seat 1's balance is the 19.00 left after the bet plus the win; a 1.23 win, for
            // example, shows as 20.23 EUR.
            Live(() => Seat(1, "balance") == $"{19 + decimal.Parse(win[1], System.Globalization.CultureInfo.InvariantCulture):0.00} EUR", "seat 1's balance with the win");
            Assert.Equal("19.00 EUR", Seat(2, "balance"));

            NextBetPhase();
            // Five presses of the second button raise the bet, expected to reach 50.00 EUR, above
            // seat 2's balance of 19.00.
            for (int i = 0; i < 5; i++)
                _keypads.Press(2, ECustomInputCode.SecondButton);
            Live(() => Seat(2, "bet") == "50.00 EUR", "the largest bet");
            _keypads.Press(2, ECustomInputCode.FirstButton);
            Live(() => Seat(2, "error") == "Insufficient balance", "the error");
            Assert.Equal("10.00 EUR", Seat(2, "bet"));   // lowered to what the balance covers
            // Pressing the first button again is expected to close the error.
            _keypads.Press(2, ECustomInputCode.FirstButton);
            Live(() => Seat(2, "error") == "", "the error closed");
        }

        [Fact]
        public void RestartEventOfTheServerReloadsTheGameScene()
        {
            var options = Rounds(110);
            // The test expects the server, with this option set, to send a restart event, which
            // reloads the scene so Build replaces _scene.
            options.RestartEvery = 1;
            Start(options);
            var first = _scene;
            var fsm = SettingsHolder.Instance.Fsm;
            Live(() => _scene != first, "the restart");
            Assert.Equal("Restart", fsm.CurrentState.StateName);
            // The first scene's Main compares equal to null because the reload destroyed its
            // objects.
            Assert.True(first.Main == null);
            // The restart is expected to record in the global model which scene to return to.
            Assert.Equal(GameScene.Name, GlobalModel.GetString("ReturnGameScene"));
            Live(() => Seat(1) == "Ready", "the game again");
        }

        [Fact]
        public void SeatShowsAWinOnlyForAWinningBetAndCountsTheBalanceUpAfterIt()
        {
            // With no server, the balance, bet and status are written into the model directly to
            // drive seat 1.
            Start(null);
            EngineLoop.Run(0.5f);
            var model = SettingsHolder.Instance.Model;
            Handle(Balance(2000));
            // A Win status paired with a bet that was only accepted, with no win on it, must not
            // show as a win, so the seat stays Ready.
            model.Set("P1PilotBet", new MwBet { Place = 1, Bet = 100, Status = MwBetStatus.Accept });
            model.Set("P1Status", EPilotPlayerStateType.Win);
            EngineLoop.Run(0.5f);
            Assert.Equal("Ready", Seat(1));

            model.Set("P1BalanceUpdateBlock", true);   // as the take does, until the win shows
            // Balance 2250 already includes the win of 250, that is, a 100 bet at Kf 250, or
            // 2.50x.
            Handle(Balance(2250));
            model.Set("P1PilotBet", new MwBet { Place = 1, Bet = 100, Kf = 250, Win = 250, Status = MwBetStatus.Win });
            model.Set("P1Status", EPilotPlayerStateType.Win);
            model.Set("P1BalanceUpdateBlock", false);
            // The expected sequence: Win at once with the balance held at 20.00, then the 2.50x
            // 2.50 EUR win info, and only after 3 more seconds the balance counted up to 22.50.
            EngineLoop.Run(0.5f);
            Assert.Equal("Win", Seat(1));
            Assert.Equal("20.00 EUR", Seat(1, "balance"));
            EngineLoop.Run(1f);
            Assert.Equal("WinInfo", Seat(1));
            Assert.Equal("2.50x 2.50 EUR", Seat(1, "win"));
            Assert.Equal("20.00 EUR", Seat(1, "balance"));
            EngineLoop.Run(3f);
            Assert.Equal("22.50 EUR", Seat(1, "balance"));

            var balance = _scene.Seats[0].GetComponentsInChildren<RocketGame.UI.Players.RocketPlayerBalance>(true)[0];
            balance.Index = 0;
            balance.Index = 1;   // the first index's place is let go
            int changes = 0;
            // Counts any OnLocalBalanceChange raised by writing P0Balance; after the index move,
            // the assertion expects none.
            model.EventManager.Bind<int, long>("OnLocalBalanceChange", (place, value) => changes++);
            model.Set("P0Balance", 500L);
            Assert.Equal(0, changes);
        }

        [Fact]
        public void HistoryShowsTheNewestMultipliersUpToItsCount()
        {
            Start(null);
            EngineLoop.Run(0.2f);
            // History values are in hundredths, so 250 shows as 2.50x, in the order given.
            Handle(new MwRocketResponse { History = new long[] { 250, 120 } });
            Assert.Equal(new[] { "2.50x", "1.20x" }, _scene.HistoryTexts());
            // The two lists run from 11.00x down to 0.00x and then from 12.00x down to 1.00x;
            // after a second of animation only the first 10 of the newest list are expected,
            // 12.00x to 3.00x.
            Handle(new MwRocketResponse { History = Enumerable.Range(0, 12).Select(i => 1100L - i * 100).ToArray() });
            Handle(new MwRocketResponse { History = Enumerable.Range(0, 12).Select(i => 1200L - i * 100).ToArray() });
            EngineLoop.Run(1f);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => $"{12 - i}.00x"), _scene.HistoryTexts());
            // The strip's resting x, taken before the next update so the test can see it move.
            float rest = _scene.History.rtAnim.localPosition.x;
            // This list starts at 13.00x; after one frame the strip is off its rest position, and
            // after a second the texts read 13.00x down to 4.00x.
            Handle(new MwRocketResponse { History = Enumerable.Range(0, 12).Select(i => 1300L - i * 100).ToArray() });
            EngineLoop.Frame();
            Assert.NotEqual(rest, _scene.History.rtAnim.localPosition.x);   // the next multiplier slides in too
            EngineLoop.Run(1f);
            Assert.Equal(Enumerable.Range(0, 10).Select(i => $"{13 - i}.00x"), _scene.HistoryTexts());
        }

        [Fact]
        public void BettorsShowThisTerminalFirstThenWinnersAndAGlobalJackpotOpensThePopup()
        {
            Start(null);
            EngineLoop.Run(0.2f);
            // Three bets given in no particular place order; the expected list puts the player's
            // own place 1 first as Terminal 0, then the winner, then the plain bet, with amounts
            // in hundredths.
            Handle(new MwRocketResponse
            {
                RoundBets = new[]
                {
                    new MwRoundBet { Place = 3, DeviceId = 77, Bet = 500, ClientId = PClient.Pilot },
                    new MwRoundBet { Place = 2, DeviceId = 88, Bet = 200, Win = 400, WinTime = 5, ClientId = PClient.Pilot },
                    new MwRoundBet { Place = 1, Bet = 100, IsPlayer = true, ClientId = PClient.Pilot },
                }
            });
            Assert.Equal(new[] { "Terminal 0 #1 BET 1.00", "Terminal 88 #2 WIN 4.00", "Terminal 77 #3 BET 5.00" }, _scene.BettorTexts());

            var mega = new PEventJackpot { JackpotId = 3, JackpotName = "Mega", Accumulate = 50000, JpType = PEventJackpotType.Global };
            for (int i = 0; i < 2; i++)   // the bar, hidden while it had none, shows from the next update on
                Handle(new MwRocketResponse { Jackpots = new PEventJackpots { Jackpots = { mega } } });
            // Amount 51234 shows as 512.34, and the jackpot name is upper-cased in the popup text.
            Handle(new MwResponse { GameEvent = new PGameEvent { GlobalJackpot = new PGameEventGlobalJackpot { Jackpot = mega, Amount = 51234, ShopName = "Shop 7", ClientId = PClient.Pilot } } });
            EngineLoop.Run(1.5f);   // the star flies to the list
            Assert.Contains("popup: MEGA 512.34 to Shop 7", _scene.JackpotTexts());
        }

        [Fact]
        public void JackpotBarPutsTheGlobalJackpotInTheMiddleAndShowsALocalWin()
        {
            Start(null);
            EngineLoop.Run(0.2f);
            var jackpots = new PEventJackpots
            {
                Jackpots =
                {
                    new PEventJackpot { JackpotId = 3, Order = 3, JackpotName = "Mega", Accumulate = 50000, JpType = PEventJackpotType.Global },
                    new PEventJackpot { JackpotId = 2, Order = 2, JackpotName = "Major", Accumulate = 5000, MinBet = 500 },
                    new PEventJackpot { JackpotId = 1, Order = 1, JackpotName = "Mini", Accumulate = 1000 },
                }
            };
            Handle(new MwRocketResponse { Jackpots = jackpots });
            Assert.Empty(_scene.JackpotTexts());   // hidden while it had none, the bar shows from the next update on
            Handle(new MwRocketResponse { Jackpots = jackpots });
            // Mini, the global Mega and Major are expected in that order, with the global one in
            // the middle; accumulations of 1000, 50000 and 5000 show as 10.00, 500.00 and 50.00.
            Assert.Equal(new[] { "MINI 10.00 Ready", "MEGA 500.00 Ready", "MAJOR 50.00 Ready" }, _scene.JackpotTexts());
            // With Major's MinBet of 500 among the jackpots, the model is expected to switch the
            // minimum-bet panel on.
            Assert.True(SettingsHolder.Instance.Model.GetBool("MinBetPanelActive"));

            // A Mini jackpot won at place 1 of this terminal is expected to show 12.34 as Win,
            // then Ready with that amount after 3 more seconds.
            Handle(new MwResponse { GameEvent = new PGameEvent { Jackpot = new PGameEventJackpot { Jackpot = jackpots.Jackpots[2], Amount = 1234, Place = 1 } } });
            EngineLoop.Run(0.2f);
            Assert.Equal("MINI 12.34 Win", _scene.JackpotTexts()[0]);
            EngineLoop.Run(3f);
            Assert.Equal("MINI 12.34 Ready", _scene.JackpotTexts()[0]);
        }

        [Fact]
        public void CommunityJackpotOfThisTerminalHidesTheWinUntilTheUfoDropsIt()
        {
            Start(null);
            EngineLoop.Run(0.5f);
            Handle(Balance(2500));   // the server adds the win at once
            var ev = new PGameEventCommunityJackpots { TotalWin = 800 };
            // Only the entry carrying this terminal's own token, 500, belongs to this seat; the
            // 300 for another token must not reach the balance.
            ev.Jackpots.Add(new PEventCommunityJackpot { Token = GlobalModelFields.Token, Place = 1, Amount = 500 });
            ev.Jackpots.Add(new PEventCommunityJackpot { Token = ByteString.CopyFromUtf8("another terminal"), Place = 1, Amount = 300 });
            Handle(new MwResponse { GameEvent = new PGameEvent { CommunityJackpots = ev } });
            EngineLoop.Run(0.1f);
            // The balance still shows 20.00 although the response carried 25.00, and the UFO text
            // stays empty until the drop.
            Assert.Equal("20.00 EUR", Seat(1, "balance"));
            Assert.Equal("", _scene.UfoText());
            EngineLoop.Run(2f);
            // After the drop, the UFO shows this place's 500 as +5.00 and the balance catches up
            // to 25.00.
            Assert.Equal("PLAYER 1 +5.00", _scene.UfoText());
            Assert.Equal("25.00 EUR", Seat(1, "balance"));
            EngineLoop.Run(2f);
            // Once the UFO is done, the flag that blocks the idle UFO is expected to be cleared.
            Assert.False(SettingsHolder.Instance.Model.GetBool("IdleUfoBlockedByAnotherUfo"));
        }
    }
}

/*
 * Models one simulated device in the load test: it owns a game model, a game client, a state
 * machine, updaters and a list of player bots built by a supplied factory. The constructor only
 * builds the model and stats. Init must run before UpdateThis or Dispose, because it creates the
 * client, updaters, state machine and Players. UpdateThis advances every part each frame and then
 * checks the reconnect rules. Model events for game events and state changes are forwarded to
 * every player, and a state change also refreshes the last-response time that the reconnect check
 * watches.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common;
using SolreTec.Common.GameComponents;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.GameStats;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

namespace SolreTec.TestBots
{
    /// <summary>
    /// Pairs an account id with its token. ToString yields text like "AccountId: 5, Token: abc".
    /// </summary>
    public class TestDeviceInfo
    {
        public int AccountId;
        public string Token;

        public override string ToString()
        {
            return $"{nameof(AccountId)}: {AccountId}, {nameof(Token)}: {Token}";
        }
    }

    public abstract class TestBotDevice : SimpleBehaviourTool
    {
        public List<TestBotPlayer> Players;
        public ITestBotGameClient Client { get; set; }
        /// <summary>
        /// Counts only reconnects triggered by the response check, not the random ones.
        /// </summary>
        public int ReconnectCount = 0;
        protected FastLogger Logger { get; set; }
        /// <summary>
        /// Accumulates the time values passed to UpdateThis, compared against TimeToReconnect.
        /// </summary>
        private float _reconnectTimer;
        /// <summary>
        /// Local time of the last state change received from the model.
        /// </summary>
        private DateTime _dateTimeLastResponse = DateTime.Now;
        protected DynamicModel Model { get; set; }
        /// <summary>
        /// Starts true, so silence before the first response never triggers a reconnect. A
        /// reconnect fires only after responses have been seen and then stop.
        /// </summary>
        private bool _connectionProblem = true;

        protected FSM Fsm;
        private GameUpdater _gameUpdater;
        private DeviceNamesUpdater _deviceNamesUpdater;
        private int _accountId;
        private ByteString _token;
        public GameStats.GameStats DeviceStats;
        public TcpStats TcpStats;
        private Func<int, DynamicModel, ITestBotGameClient, FastLogger, TestBotPlayer> _playerFactory;


        /// <summary>
        /// Subclasses supply the state machine, updaters and client. Init calls them with this
        /// device's model and client.
        /// </summary>
        protected abstract FSM InitMainFsm(DynamicModel model);
        protected abstract GameUpdater CreateGameUpdater(DynamicModel model, IGameClientMainRequester client);
        protected abstract ITestBotGameClient CreateGameClientInstance(DynamicModel model, int accId, ByteString token, FastLogger logger);
        protected abstract DeviceNamesUpdater CreateDeviceNamesUpdater(ITestBotGameClient client, DynamicModel model);
        
        /// <summary>
        /// Both model player counts come from MaxPlayers. AddLoop registers UpdateDeviceStats on
        /// the base class with the given 1f arguments.
        /// </summary>
        public TestBotDevice(ByteString token, int index, int accountId, FastLogger logger, Func<int, DynamicModel, ITestBotGameClient, FastLogger, TestBotPlayer> playerFactory)
        {
            var modelSettings = new Dictionary<string, object>
            {
                { "MaxPlayerCount", TestCfg.Settings.MaxPlayers },
                { "PlayersCount", TestCfg.Settings.MaxPlayers },
            };
            Model = new GameModel(modelSettings);
            DeviceStats = new GameStats.GameStats();
            Logger = logger;
            _accountId = accountId;
            _token = token;
            _playerFactory = playerFactory;
            AddLoop(UpdateDeviceStats, 1f, 1f);
        }


        /// <summary>
        /// Copies the game updater's connection-problem and disconnect counters into the device
        /// stats. Until Init has created the updater it does nothing.
        /// </summary>
        private void UpdateDeviceStats()
        {
            if (_gameUpdater != null)
            {
                DeviceStats.AddStat("DeviceConnectionProblem", _gameUpdater.CountConnectionProblem, true);
                DeviceStats.AddStat("DeviceDisconnect", _gameUpdater.CountDisconnect, true);
            }
        }

        /// <summary>
        /// Binds the two model events this device forwards. Subclasses can override it to bind
        /// more.
        /// </summary>
        protected virtual void ModelBind(DynamicModel model)
        {
            model.EventManager.Bind<PGameEvent>("OnGameEvent", OnGameEvent);
            model.EventManager.Bind<MwGameState>("OnStateChanged", OnStateChanged);
        }

        /// <summary>
        /// The client is created right after the bindings, and everything built afterwards (name
        /// updater, model entry "GameClient", game updater, players) receives that client. Players
        /// get places 1 to MaxPlayers.
        /// </summary>
        public void Init()
        {
            ModelBind(Model);
            Client = CreateGameClientInstance(Model, _accountId, _token, Logger);
            _deviceNamesUpdater = CreateDeviceNamesUpdater(Client, Model);
            Model.Set("GameClient", Client);
            TcpStats = Client.TcpStats;
            Client.Stats = DeviceStats;
            _gameUpdater = CreateGameUpdater(Model, Client);
            Fsm = InitMainFsm(Model);
            Players = new List<TestBotPlayer>();
            for (int i = 1; i <= TestCfg.Settings.MaxPlayers; i++)
            {
                var player = _playerFactory(i, Model, Client, Logger);
                player.Init();
                Players.Add(player);
            }
        }


        /// <summary>
        /// Reads only the first player's balance.
        /// </summary>
        public int GetBalance()
        {
            return Model.GetInt("P1Balance");
        }

        /// <summary>
        /// Fsm and updaters are null-checked, but Players is not, so calling this before Init
        /// throws.
        /// </summary>
        public void UpdateThis(float time)
        {
            Fsm?.DoUpdate(time);
            _gameUpdater?.DoUpdate(time);
            _deviceNamesUpdater?.DoUpdate(time);
            Client?.UpdateThis();
            DoUpdate(time);
            foreach (var player in Players)
            {
                player.UpdateThis(time);
            }

            UpdateReconnectTimer(time);
        }

        /// <summary>
        /// Client is used without a null check, so Dispose also requires Init first.
        /// </summary>
        public void Dispose()
        {
            Client.Dispose();
            _gameUpdater?.Dispose();
            _deviceNamesUpdater?.Dispose();
        }


        /// <summary>
        /// Subtracting TimeToReconnect keeps the overshoot; for example, with a period of 10 and a
        /// timer of 10.3, the timer becomes 0.3. Each period, a random 0 to 99 below RateReconnect
        /// triggers a reconnect, so RateReconnect acts as a percentage and the default 0 never
        /// reconnects.
        /// </summary>
        private void UpdateReconnectTimer(float time)
        {
            _reconnectTimer += time;
            if (_reconnectTimer > TestCfg.Settings.TimeToReconnect)
            {
                _reconnectTimer -= TestCfg.Settings.TimeToReconnect;
                if (UnityEngine.Random.Range(0, 100) < TestCfg.Settings.RateReconnect)
                {
                    Client?.Reconnect();
                }
            }

            // After 2.5 s without a state change, one reconnect is attempted (when
            // EnableRealReconnects is set), and the flag then blocks further attempts until a
            // response arrives and clears it.
            if (DateTime.Now.Subtract(_dateTimeLastResponse) > TimeSpan.FromMilliseconds(2500))
            {
                if (!_connectionProblem && TestCfg.Settings.EnableRealReconnects)
                {
                    Client?.Reconnect();
                    ReconnectCount += 1;
                }

                _connectionProblem = true;
            }
            else
            {
                _connectionProblem = false;
            }
        }

        private void OnGameEvent(PGameEvent ev)
        {
            foreach (var player in Players)
            {
                player.OnGameEvent(ev);
            }
            LogCommunityJackpot(ev);
        }

        /// <summary>
        /// Classifies each community jackpot result: a zero total counts as EmptyUFO, a nonzero
        /// total with no jackpot entries counts as FakeUFO, and otherwise JackpotUFO is counted and
        /// the total added to UFOWin.
        /// </summary>
        private void LogCommunityJackpot(PGameEvent ev)
        {
            if (ev.CommunityJackpots == null)
                return;
            if (ev.CommunityJackpots.TotalWin == 0)
                DeviceStats.AddStat("EmptyUFO", 1, false);
            else if (ev.CommunityJackpots.Jackpots == null || ev.CommunityJackpots.Jackpots.Count == 0)
                DeviceStats.AddStat("FakeUFO", 1, false);
            else
            {
                DeviceStats.AddStat("JackpotUFO", 1, false);
                DeviceStats.AddStat("UFOWin", ev.CommunityJackpots.TotalWin, false);
            }
        }

        /// <summary>
        /// Stamps the response time before forwarding, so the reconnect check sees every state
        /// change even if a player handler throws.
        /// </summary>
        private void OnStateChanged(MwGameState state)
        {
            _dateTimeLastResponse = DateTime.Now;
            foreach (var player in Players)
            {
                player.OnStateChanged(state);
            }
        }
    }
}

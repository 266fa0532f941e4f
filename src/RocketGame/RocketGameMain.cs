/*
 * Boots a terminal's rocket game from Unity's lifecycle. Awake builds the model, the client with
 * its rocket handler, the updaters and the main FSM, so Start can hand devices to seats. Every
 * frame then ticks the FSM, the updaters and the client before routing button events to seats by
 * device order. Server game states reach the FSM through OnStateChanged, and Destroy disposes the
 * client, the updaters and the devices.
 */
using System.Collections.Generic;
using Google.Protobuf;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools;
using RocketGame.FsmMain;
using SolreTec;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools.CacheDeviceNames;
using SolreTec.RocketGame.InternalRocket;
using SolreTec.SingleGameCommon.Players;
using SolreTec.TestBots;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;

namespace RocketGame
{
    /// <summary>
    /// The terminal game's start, first in the scene: the game model (Settings.Model), the device's client
    /// with its RocketGameClient, the updaters and the main FSM (Settings.Fsm) as a bot device has them
    /// (the server from TestCfg.Settings, the token from the global model, else a new one), and a seat
    /// for each device of the device module, whose presses go to the seat as OnP{n}DeviceBtn.
    /// </summary>
    public class RocketGameMain : MonoBehaviourTool
    {
        #region Serialize fields

        [SerializeField]
        private List<PlayerMain> _players;

        #endregion

        private TestBotGameClient _client;
        private GameUpdater _gameUpdater;
        private DeviceNamesUpdater _deviceNamesUpdater;
        private FSM _fsm;
        private PEventGameState _lastGameStatus;
        private List<ICustomDevice> _devices = new List<ICustomDevice>();

        /// <summary>The seats' devices, given by the host before Start.</summary>
        public IMultiDeviceModule Devices { get; set; }

        public RocketGameMain()
        {
            AddAwake(AwakeThis);
            AddStart(StartThis);
            AddUpdate(UpdateThis);
            AddDestroy(DestroyThis);
        }

        #region Mono

        private void AwakeThis()
        {
            var model = new GameModel(new Dictionary<string, object>
            {
                { "MaxPlayerCount", _players.Count },
                { "PlayersCount", _players.Count },
            });
            Settings.Model = model;
            model.EventManager.Bind<MwGameState>("OnStateChanged", OnStateChanged);

            // A token already in the global model is reused; otherwise a newly generated key is
            // stored there under Token before the client gets it.
            ByteString token = GlobalModelFields.Token;
            if (token == null)
                GlobalModel.Set("Token", token = ByteString.CopyFrom(KeyGenUtils.GenerateKey()));
            _client = new TestBotGameClient(0, token, null, model);
            _client.ClientHandler = new RocketGameClient(model, _client, new MiddlewareConverterRocket(), PModule.PGamesPilot);
            model.Set("RocketGameClient", _client.ClientHandler);
            model.Set("GameClient", _client);

            var cache = new DeviceNamesCache(false);
            model.Set("DeviceNamesCache", cache);
            _deviceNamesUpdater = new DeviceNamesUpdater(cache, _client, PModule.PGamesPilot, model);
            _gameUpdater = new RocketGameUpdater(model, _client);

            _fsm = new FSM();
            _fsm.Add(new SInitRocket(model));
            _fsm.Add(new SReady(model));
            _fsm.Add(new SPlay(model));
            _fsm.Add(new SPlayTurbo(model));
            _fsm.Add(new SLose(model));
            CommonUtils.AddServiceStates(_fsm);
            Settings.Fsm = _fsm;
            // The FSM starts only after the game states and the service states are added; the
            // state named Init runs before Start assigns any device.
            _fsm.Start("Init");
        }

        private void StartThis()
        {
            // InitInputState takes OnDevicesChanged as the callback for later device changes; the
            // direct call then assigns the devices present now.
            Devices.InitInputState(gameObject, OnDevicesChanged);
            OnDevicesChanged();
        }

        private void UpdateThis()
        {
            float time = Time.deltaTime;
            _fsm.DoUpdate(time);
            _gameUpdater.DoUpdate(time);
            _deviceNamesUpdater.DoUpdate(time);
            _client.UpdateThis();

            foreach (DeviceInputEvent input in Devices.UpdateInput())
            {
                // Places are 1-based device positions: the second listed device is place 2, while
                // an unknown device gives IndexOf -1, so place 0, and is ignored.
                int place = _devices.IndexOf(input.Device) + 1;
                if (place > 0)
                    Model.EventManager.Invoke(CommonUtils.Event(place, "DeviceBtn"), input.Code, input.Down);
            }
        }

        private void DestroyThis()
        {
            _client.Dispose();
            _gameUpdater.Dispose();
            _deviceNamesUpdater.Dispose();
            Devices.Dispose();
        }

        #endregion

        #region Events

        private void OnDevicesChanged()
        {
            _devices = Devices.UpdateDeviceList();
            // Seats and devices pair by position up to the shorter list; with 3 seats and 2
            // devices, the third seat keeps its old data. Each seat's parent must be a
            // RectTransform to give its width.
            for (int i = 0; i < _players.Count && i < _devices.Count; i++)
            {
                _players[i].UpdateDeviceData(i + 1, _devices[i].PlayerDevice);
                _players[i].SetBorderSettings(_players.Count, i, ((RectTransform)_players[i].transform.parent).rect.width);
            }
        }

        private void OnStateChanged(MwGameState state)
        {
            _fsm.Invoke("OnStateTick", state);

            // Every state is ticked, but OnStateChanged fires only when the status differs from
            // the last one kept; Unknown is never kept, so Bet, Unknown, Bet gives no change on
            // the second Bet.
            if (_lastGameStatus == state.Status || state.Status == PEventGameState.Unknown)
                return;

            _lastGameStatus = state.Status;
            _fsm.Invoke("OnStateChanged");
        }

        #endregion
    }
}

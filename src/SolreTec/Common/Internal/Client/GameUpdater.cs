using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Middleware;
using UniRx;

namespace SolreTec.Common.Internal.Client
{
    /// <summary>
    /// Keeps a device's game current: subscribes to the game's pushes on each connect and again when the
    /// state has not come for a while; counts such connection problems and the disconnects (which it tells
    /// the player state machines as "OnDisconnect"). Run by its owner's DoUpdate.
    /// </summary>
    public abstract class GameUpdater : SimpleBehaviourTool
    {
        private const double StaleSeconds = 2.5;

        private bool _connected;
        private bool _requesting;
        private DateTime _lastState;
        private IDisposable _request;

        protected DynamicModel Model { get; }
        protected IGameClientMainRequester Client { get; }

        public long CountConnectionProblem { get; private set; }
        public long CountDisconnect { get; private set; }

        protected GameUpdater(DynamicModel model, IGameClientMainRequester client)
        {
            Model = model;
            Client = client;
            Model.EventManager.Bind<MwGameState>("OnStateChanged", OnState);
            AddLoop(Check, 0.5f);
        }

        /// <summary>Subscribes to the game's pushes and asks for its whole state.</summary>
        protected abstract IObservable<MwResponse> RequestUpdate();

        public void Dispose()
        {
            _request?.Dispose();
            Model.EventManager.UnBind<MwGameState>("OnStateChanged", OnState);
        }

        private void OnState(MwGameState state) => _lastState = DateTime.Now;

        private void Check()
        {
            if (!Client.Connected)
            {
                if (!_connected)
                    return;
                _connected = false;
                CountDisconnect++;
                foreach (var fsm in Model.GetList("playerfsms", new List<FSM>()))
                    fsm.Invoke("OnDisconnect");
                return;
            }

            if (!_connected)
            {
                _connected = true;
                _lastState = DateTime.Now;
            }
            else if ((DateTime.Now - _lastState).TotalSeconds > StaleSeconds)
            {
                CountConnectionProblem++;
                _lastState = DateTime.Now;
            }
            else if (!Client.IsFirstRequestAfterConnect)
                return;

            if (_requesting)
                return;
            _requesting = true;
            _request = RequestUpdate().Subscribe(_ => _requesting = false, e =>
            {
                _requesting = false;
                Log.Warn("Game update failed: " + e.Message);
            });
        }
    }
}

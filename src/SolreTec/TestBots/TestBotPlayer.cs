using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using SolreTec.GameStats;
using ZalmeNo.Internal.Proto.Stellar;
using SolreTec.Common.Internal.Middleware;

namespace SolreTec.TestBots
{
    /// <summary>
    /// A bot playing one place of a device: runs the place's player FSM (registered in the model as a
    /// terminal's player does) and reacts to each change of its state as a person at the buttons would.
    /// </summary>
    public abstract class TestBotPlayer : SimpleBehaviourTool
    {
        protected string _lastPlayerState;

        protected int Place { get; }
        protected int PlayerIndex => Place;
        protected DynamicModel Model { get; }
        protected ITestBotGameClient GameClient { get; }
        protected FastLogger Logger { get; }
        protected FSM Fsm { get; private set; }

        /// <summary>The place's stats; null until its FSM's Init has made them.</summary>
        public GameStats.GameStats Stats => Model.Get<GameStats.GameStats>(CommonUtils.Field(Place, "GameStats"));

        protected long BalanceReal => Model.GetLong(CommonUtils.FieldBalance(Place, "BalanceReal"));

        protected TestBotPlayer(int place, DynamicModel model, ITestBotGameClient gameClient, FastLogger logger)
        {
            Place = place;
            Model = model;
            GameClient = gameClient;
            Logger = logger;
        }

        protected abstract FSM CreateFsm(int playerIndex, DynamicModel model);

        /// <summary>Called once each time the player's FSM comes to another state.</summary>
        protected abstract void PlayerStateUpdated(string newPlayerState);

        protected virtual string CollectCommonData() => "";

        public void Init()
        {
            Fsm = CreateFsm(Place, Model);
            Fsm.Name = $"Player{Place}";
            var fsms = Model.GetList("playerfsms", new List<FSM>());
            fsms.Add(Fsm);
            Model.Set("playerfsms", fsms);
            Model.Set(CommonUtils.Field(Place, "PlayerFsm"), Fsm);
            Fsm.Start("Init");
        }

        /// <summary>Runs the FSM and the scheduled presses; a new state drops the presses of the last one.</summary>
        public void UpdateThis(float deltaTime)
        {
            Fsm.DoUpdate(deltaTime);
            DoUpdate(deltaTime);

            string state = Fsm.CurrentState?.StateName;
            if (state == _lastPlayerState)
                return;
            _lastPlayerState = state;
            Path = null;
            if (Stats != null)
                Stats.TimedStats["CurrentState"] = new TimedAction(state, DateTime.UtcNow);
            Logger?.Info(GameClient.AccountId, GameClient.TokenHex, Place, "State" + state, payload: CollectCommonData());
            PlayerStateUpdated(state);
        }

        /// <summary>Counts the jackpots this place won.</summary>
        public virtual void OnGameEvent(PGameEvent ev)
        {
            if (ev.Jackpot != null && ev.Jackpot.Place == Place)
                Stats?.AddStat("EventJackpotSum", ev.Jackpot.Amount);
            if (ev.GlobalJackpot?.Jackpot != null && ev.GlobalJackpot.Jackpot.DeviceId == (uint)Place)
                Stats?.AddStat("EventJackpotGlobalSum", ev.GlobalJackpot.Amount);
        }

        public virtual void OnStateChanged(MwGameState state)
        {
        }
    }
}

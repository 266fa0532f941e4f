using System;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;
using RocketGame;
using SolreTec.Common.GameComponents.AutoSettings;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.RocketGame.SingleState
{
    /// <summary>
    /// A state of a rocket player's FSM. The player's data live in the game model (P{n}... keys), shared by
    /// all its states. While current, a state hears the game status change: SetBetState, SetPlayState or
    /// SetLoseState (Win, the round is over) is called once per change.
    /// </summary>
    public abstract class AStatePlayerBaseRocket : AState
    {
        private PEventGameState _lastStatus;

        protected int PlayerIndex { get; }
        protected DynamicModel Model { get; }

        protected AStatePlayerBaseRocket(int playerIndex, DynamicModel model)
        {
            PlayerIndex = playerIndex;
            Model = model;
            AddEnter(() =>
            {
                _lastStatus = State?.Status ?? PEventGameState.Unknown;
                Model.EventManager.Bind<MwGameState>("OnStateChanged", OnGameState);
            });
            AddExit(() => Model.EventManager.UnBind<MwGameState>("OnStateChanged", OnGameState));
        }

        #region Keys

        protected string Field(string name) => CommonUtils.Field(PlayerIndex, name);

        protected string FieldBalance(string name) => CommonUtils.FieldBalance(PlayerIndex, name);

        protected string Event(string name) => CommonUtils.Event(PlayerIndex, name);

        #endregion

        #region Player data

        protected GameStats.GameStats Stats
        {
            get => Model.Get<GameStats.GameStats>(Field("GameStats"));
            set => Model.Set(Field("GameStats"), value);
        }

        protected BalanceOffsetStorage BalanceOffsetStorage
        {
            get => Model.Get<BalanceOffsetStorage>(FieldBalance("BalanceOffsetStorage"));
            set => Model.Set(FieldBalance("BalanceOffsetStorage"), value);
        }

        protected EPilotPlayerStateType Status
        {
            get => Model.Get(Field("Status"), EPilotPlayerStateType.Empty);
            set => Model.Set(Field("Status"), value);
        }

        protected MwBet PilotBet
        {
            get => Model.Get<MwBet>(Field("PilotBet"));
            set => Model.Set(Field("PilotBet"), value);
        }

        protected AutoPlayData AutoPlayData
        {
            get => Model.Get<AutoPlayData>(Field("AutoPlayData"));
            set => Model.Set(Field("AutoPlayData"), value);
        }

        protected bool BalanceUpdateBlock
        {
            get => Model.GetBool(Field("BalanceUpdateBlock"));
            set => Model.Set(Field("BalanceUpdateBlock"), value);
        }

        protected int BetIndex
        {
            get => Model.GetInt(Field("BetIndex"));
            set => Model.Set(Field("BetIndex"), value);
        }

        /// <summary>The bet index of the player's last placed bet.</summary>
        protected int BetIndexLast => Model.GetInt(Field("BetIndexLast"));

        protected int Bet => Model.GetInt(Field("Bet"));

        protected long BalanceReal => Model.GetLong(FieldBalance("BalanceReal"));

        protected DateTime LastInputTime
        {
            set => Model.Set(Field("LastInputTime"), value);
        }

        #endregion

        #region Game data

        protected MwGameState State => Model.Get<MwGameState>("State");

        /// <summary>The device's bets of the current round, as the server last sent them.</summary>
        protected IEnumerable<MwBet> CurrentPilotBets => Model.Get("CurrentBets", Array.Empty<MwBet>());

        protected int[] BetArray => Model.GetArrayOfInt("BetArray");

        /// <summary>The player starts each session at the default bet rather than the last one.</summary>
        protected bool BetDegradationBlock => Model.GetBool("BetDegradationBlock");

        /// <summary>Input repeats closer than this (as the states compare it, in ms) are ignored.</summary>
        protected int DetectInactiveSeconds => Model.GetInt("DetectInactiveSeconds");

        protected IGameClientMainRequester GameClient => Model.Get<IGameClientMainRequester>("GameClient");

        protected IGameClientRequester<MwRocketRequest> Client => Model.Get<IGameClientRequester<MwRocketRequest>>("RocketGameClient");

        #endregion

        #region Game status

        protected virtual void SetBetState()
        {
        }

        protected virtual void SetPlayState()
        {
        }

        protected virtual void SetLoseState()
        {
        }

        /// <summary>Where a request state goes when its request fails: "Ready" in the bet phase, else "Wait".</summary>
        protected virtual string ReturnState() => State?.Status == PEventGameState.Bet ? "Ready" : "Wait";

        private void OnGameState(MwGameState state)
        {
            if (state.Status == _lastStatus || state.Status == PEventGameState.Unknown)
                return;
            _lastStatus = state.Status;
            switch (state.Status)
            {
                case PEventGameState.Bet:
                    SetBetState();
                    break;
                case PEventGameState.Play:
                    SetPlayState();
                    break;
                case PEventGameState.Win:
                    SetLoseState();
                    break;
            }
        }

        #endregion

        #region Bets

        /// <summary>This player's bet of the current round among the device's current bets.</summary>
        protected bool TryFindPlayerBet(out MwBet bet)
        {
            long round = State?.Id ?? -1;
            bet = CurrentPilotBets.FirstOrDefault(b => b.Place == PlayerIndex && b.StateId == round && b.Status != MwBetStatus.Cancel);
            return bet != null;
        }

        protected void SetDefaultBet()
        {
            int i = Array.IndexOf(BetArray ?? Array.Empty<int>(), Model.GetInt("DefaultBet"));
            BetIndex = Math.Max(0, i);
        }

        /// <summary>Lowers the bet to the largest one the balance covers.</summary>
        protected void CheckBetDegradation()
        {
            var bets = BetArray;
            long balance = BalanceReal;
            if (bets == null || Bet <= balance)
                return;
            int i = Array.FindLastIndex(bets, b => b <= balance);
            if (i >= 0)
                BetIndex = i;
        }

        /// <summary>The balance covers the bet; if not and logEnabled, the player is shown the error.</summary>
        protected bool CheckAvailableBalance(long bet, bool logEnabled = true)
        {
            if (BalanceReal >= bet)
                return true;
            if (logEnabled)
            {
                PlayerLogWarn($"Insufficient balance {BalanceReal} for the bet {bet}");
                Model.Set(Field("Error"), "Insufficient balance");
                Parent.Change("Error");
            }
            return false;
        }

        /// <summary>A request asking for the player's place (its balances come with every answer).</summary>
        protected MwRequest GetBalanceRequest() => new MwRequest { PlaceId = PlayerIndex };

        #endregion

        #region Stats and logs

        /// <summary>The request's time in ms into its ping handler; the stats get the average and the maximum.</summary>
        protected void SetPing(DateTime timeStart, string key)
        {
            var handler = Model.Get<PingHandler>(key + "Handler");
            if (handler == null)
                return;
            handler.Add((long)(DateTime.Now - timeStart).TotalMilliseconds);
            Stats.AddStat(key, handler.AveragePing, true);
            Stats.AddStat(key + "Max", handler.MaxPing, true);
        }

        /// <summary>Counts {prefix}ErrorBalance when the balance did not change by the expected amount.</summary>
        protected void StatsCheckBalance(long expectedDelta, long balanceBefore, string prefix)
        {
            if (BalanceReal != balanceBefore + expectedDelta)
            {
                Stats.AddStat(prefix + "ErrorBalance", 1);
                PlayerLogWarn($"{prefix}: balance {BalanceReal}, expected {balanceBefore + expectedDelta}");
            }
        }

        protected void PlayerLogInfo(string msg, string color = null) => Log.Info(PlayerLog(msg, color));

        protected void PlayerLogWarn(string msg, string color = null) => Log.Warn(PlayerLog(msg, color));

        protected void PlayerLogError(string msg, string color = null) => Log.Error(PlayerLog(msg, color));

        private string PlayerLog(string msg, string color)
        {
            string text = $"[P{PlayerIndex}][{StateName}] {msg}";
            return color == null ? text : $"<color={color}>{text}</color>";
        }

        #endregion
    }
}

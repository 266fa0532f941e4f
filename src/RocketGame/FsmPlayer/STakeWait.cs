/*
 * Manual cash-out state that sends a take-bet request for PilotBet at the current multiplier and
 * tick, then routes on the outcome. One transaction id is created per entry and reused for every
 * retry. _requestProcess marks a request in flight; a disconnect clears it so RetryLoop can send
 * again. Meanwhile CheckPilotBet watches the server's bet list, and if a win appears first it
 * cancels the request and applies that bet. Balance updates stay blocked outside balance offset
 * mode until exit.
 */
using System;
using System.Linq;
using Google.Protobuf;
using SolreTec.Common;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;
using UniRx;

namespace RocketGame.FsmPlayer
{
    public class STakeWait : AStatePlayerBaseRocket
    {
        /// <summary>
        /// Counts retries after the first request, so at most five requests are sent per entry.
        /// </summary>
        private const int RetryCount = 4;

        private IDisposable _request;
        private int _retried;
        private bool _requestProcess;
        private ByteString _trx;

        public override string StateName
        {
            get { return "TakeWait"; }
        }

        public STakeWait(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddExit(Exit);
            AddLoop(CheckPilotBet, 0.3f);
            AddLoop(RetryLoop, 0.5f);
            Bind("OnDisconnect", DisposeRequest);
        }

        public void Enter()
        {
            // Without a local bet there is nothing to take, so the state returns to Play.
            if (PilotBet == null)
            {
                PlayerLogError("Local bet is NULL!");
                Parent.Change("Play");
                return;
            }

            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = true;

            // Generated once here, not per attempt, so every retry carries the same transaction
            // id.
            _trx = InternalUtils.CreateTrx();
            _requestProcess = false;
            _retried = 0;
            TakeBetRequest();
        }

        private void Exit()
        {
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = false;
            // Disposing the subscription on exit keeps a late response from changing state after
            // the player has left.
            _request?.Dispose();
        }

        private void CheckPilotBet()
        {
            MwBet bet = CurrentPilotBets.FirstOrDefault(b => b.Place == PlayerIndex && PilotBet.BetId == b.BetId);
            if (bet != null && State.Status != PEventGameState.Bet && bet.Win > 0)
            {
                PlayerLogWarn($"FOUND INCORRECTLY HANDLE BET in TakeWait state: {bet}");
                Stats.AddStat("BetIncorrectlyHandleStateTakeWait", 1);
                DisposeRequest();
                ApplyPlayerBet(bet);
            }
        }

        public void DisposeRequest()
        {
            _request?.Dispose();
            _requestProcess = false;
        }

        private void TakeBetRequest()
        {
            // Also skipped while auto grab is on. RetryLoop then still counts each tick as a retry
            // and leaves via ReturnState after four.
            if (_requestProcess || AutoPlayData?.AutoGrabEnabled == true) return;
            if (!GameClient.Connected)
            {
                // This is not counted as a failure here; the 0.5 s RetryLoop sees no request in
                // flight and retries.
                Stats.AddStat("TakeBetGameClientNotConnected", 1);
                return;
            }

            PlayerLogInfo($"[trx={_trx.ToBase64()}] TAKING BET: {PilotBet}", "yellow");
            Stats.AddStat("TakeBetTryCount", 1);
            // Captured before sending, so StatsCheckBalance can compare the balance against the
            // win once the response arrives.
            var balanceBefore = BalanceReal;
            var timeStart = DateTime.Now;
            _requestProcess = true;
            _request = Client.Request(new MwRocketRequest
                {
                    Trx = _trx,
                    TakeBet = new MwTakeBet
                    {
                        Place = PilotBet.Place,
                        BetId = PilotBet.BetId,
                        Value = State.KfValue,
                        Tick = State.Tick
                    }
                }, GetBalanceRequest())
                .Subscribe(res =>
                    {
                        _requestProcess = false;
                        SetPing(timeStart, "TakeBetPing");
                        // PilotBet is overwritten with the response even when the response bet is
                        // null.
                        PilotBet = res.ResponseRocket.Bet;
                        if (res.ResponseRocket.Bet != null)
                        {
                            StatsCheckBalance(res.ResponseRocket.Bet.Win, balanceBefore, "TakeBet");
                            Stats.AddStat("TakeBetSuccess", 1);
                            Stats.AddStat("TakeBetWin", res.ResponseRocket.Bet.Win);
                            PlayerLogInfo($"[trx={_trx.ToBase64()}] TAKE BET SUCCESS", "green");
                            ApplyPlayerBet(res.ResponseRocket.Bet);
                        }
                        else
                        {
                            Stats.AddStat("TakeBetResponseBetNULL", 1);
                            Parent.Change(ReturnStateAfterTake());
                        }

                    },
                    err =>
                    {
                        _requestProcess = false;
                        PlayerLogError($"[trx={_trx.ToBase64()}] TAKE BET ERROR: {err}", "red");
                        if (err is GameTcpException<MwResponseGameStatus> exception)
                        {
                            Stats.AddStat($"TakeBet{exception.Status}", 1);
                            switch (exception.Status)
                            {
                                // A wrong round state sends the player to Lose without retrying.
                                case MwResponseGameStatus.ErrorWrongState:
                                    Parent.Change("Lose");
                                    return;
                                // A wrong bet state ends the attempt without retrying, going to
                                // Wait during flight and Ready otherwise.
                                case MwResponseGameStatus.ErrorWrongBetState:
                                    DisposeRequest();
                                    Parent.Change(ReturnStateAfterTake());
                                    return;
                            }
                        }

                        // Any other error retries while attempts remain, then falls back to
                        // ReturnState.
                        if (RetryRequest()) return;
                        Parent.Change(ReturnState());
                    });
        }

        private void RetryLoop()
        {
            // Waits while a request is in flight; otherwise the gap counts as a failed attempt.
            if (_requestProcess) return;
            if (!RetryRequest())
                Parent.Change(ReturnState());
        }

        private bool RetryRequest()
        {
            if (_retried < RetryCount)
            {
                _retried++;

                PlayerLogWarn("TAKE BET RETRY");
                TakeBetRequest();
                return true;
            }

            return false;
        }

        protected virtual void ApplyPlayerBet(MwBet bet)
        {
            PilotBet = bet;
            if (SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceOffsetStorage.ChangeBalanceOffset(EBalanceOffset.TakeWin, -bet.Win, PlayerIndex);
            Status = EPilotPlayerStateType.Win;
            Parent.Change("Take");
        }

        protected override string ReturnState()
        {
            // Fallback once retries run out: Ready during Bet, back to Play during flight, and
            // Lose for any other round status.
            switch (State.Status)
            {
                case PEventGameState.Bet:
                    return "Ready";
                case PEventGameState.Play:
                    return "Play";
                default:
                    return "Lose";
            }
        }

        protected string ReturnStateAfterTake()
        {
            return State.Status == PEventGameState.Play ? "Wait" : "Ready";
        }
    }
}

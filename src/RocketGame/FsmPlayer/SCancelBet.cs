/*
 * Cancels the seat's standing bet with one middleware request. The request is sent again under the
 * same transaction id when it fails or the client is offline. Enter blocks balance updates, makes
 * the id and sends. CancelBetRequest subscribes to the reply, and RetryRequest and the half-second
 * RetryLoop resend it. The reply picks the next state: Ready on a cancel, ReturnState on a refusal
 * or when retries run out. _requestProcess is shared by all of them so that only one request is in
 * flight.
 */
using System;
using Google.Protobuf;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;
using UniRx;

namespace RocketGame.FsmPlayer
{
    /// <summary>
    /// Cancels the player's bet (one transaction, retried): "Ready" when cancelled; when the bet can no
    /// longer be cancelled, back to where it stands.
    /// </summary>
    public class SCancelBet : AStatePlayerBaseRocket
    {
        /// <summary>
        /// Counts resends after the first try, so each entry makes at most 1 + 4 = 5 tries,
        /// including tries skipped while the client is disconnected.
        /// </summary>
        private const int RetryCount = 4;

        private IDisposable _request;
        private int _retried;
        /// <summary>
        /// True while a request awaits its reply; it stops both RetryLoop and a second send.
        /// </summary>
        private bool _requestProcess;
        private ByteString _trx;

        public override string StateName
        {
            get { return "CancelBet"; }
        }

        public SCancelBet(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddExit(Exit);
            AddLoop(RetryLoop, 0.5f);
            Bind("OnDisconnect", DisposeRequest);
        }

        public void Enter()
        {
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = true;

            // A fresh id per entry; every retry within this entry reuses it, so each resend
            // carries the same transaction id as the first.
            _trx = InternalUtils.CreateTrx();
            _requestProcess = false;
            _retried = 0;
            CancelBetRequest();
        }

        private void Exit()
        {
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = false;
            _request?.Dispose();
        }

        public void DisposeRequest()
        {
            _request?.Dispose();
            _requestProcess = false;
        }

        private void CancelBetRequest()
        {
            if (_requestProcess) return;
            // While offline nothing is sent and _requestProcess stays false, so RetryLoop spends
            // one retry every 0.5 s; about two seconds offline ends in ReturnState.
            if (!GameClient.Connected)
            {
                Stats.AddStat("CancelBetGameClientNotConnected", 1);
                return;
            }

            var bet = PilotBet;
            PlayerLogInfo($"[trx={_trx.ToBase64()}] CANCELING BET: {bet}", "yellow");
            Stats.AddStat("CancelBetTryCount", 1);
            // Balance and start time are read before sending, so StatsCheckBalance and the ping
            // compare against the moment before the cancel.
            var balanceBefore = BalanceReal;
            var timeStart = DateTime.Now;
            _requestProcess = true;
            _request = Client.Request(new MwRocketRequest
                {
                    Trx = _trx,
                    CancelBet = new MwCancelBet { Place = bet.Place, BetId = bet.BetId }
                }, GetBalanceRequest())
                .Subscribe(res =>
                    {
                        _requestProcess = false;
                        SetPing(timeStart, "CancelBetPing");
                        // A reply without a cancelled bet means nothing was cancelled: PilotBet is
                        // left as it is and ReturnState picks the next state.
                        if (res.ResponseRocket.CanceledBet == null)
                        {
                            Stats.AddStat("CancelBetResponseNULL", 1);
                            Parent.Change(ReturnState());
                            return;
                        }

                        StatsCheckBalance(bet.Bet, balanceBefore, "CancelBet");
                        Stats.AddStat("CancelBetSuccess", 1);
                        Stats.AddStat("PlaceBetSum", -bet.Bet);
                        PlayerLogInfo($"[trx={_trx.ToBase64()}] CANCEL BET SUCCESS", "green");
                        PilotBet = null;
                        Parent.Change("Ready");
                    },
                    err =>
                    {
                        _requestProcess = false;
                        PlayerLogError($"[trx={_trx.ToBase64()}] CANCEL BET ERROR: {err.Message}", "red");
                        if (err is GameTcpException<MwResponseGameStatus> exception)
                        {
                            Stats.AddStat($"CancelBet{exception.Status}", 1);
                            // These statuses mean the bet can no longer be cancelled, so no retry
                            // is made and the seat goes back to where its bet stands.
                            if (exception.Status == MwResponseGameStatus.ErrorWrongState ||
                                exception.Status == MwResponseGameStatus.ErrorWrongBetState)
                            {
                                Parent.Change(ReturnState());
                                return;
                            }
                        }

                        if (RetryRequest()) return;
                        Parent.Change(ReturnState());
                    });
        }

        private void RetryLoop()
        {
            // Ticks are skipped while a request is pending, so a slow reply doesn't use up
            // retries.
            if (_requestProcess) return;
            if (!RetryRequest())
                Parent.Change(ReturnState());
        }

        private bool RetryRequest()
        {
            if (_retried < RetryCount)
            {
                _retried++;

                PlayerLogWarn("CANCEL BET RETRY");
                CancelBetRequest();
                return true;
            }

            return false;
        }

        /// <summary>The bet still stands: "Bet" in the bet phase, else "Play"; none: "Ready" or "Wait".</summary>
        protected override string ReturnState()
        {
            // TryFindPlayerBet decides whether the bet still exists; for example, a failed cancel
            // during the play phase lands in Play.
            if (!TryFindPlayerBet(out _))
                return base.ReturnState();
            return State.Status == PEventGameState.Bet ? "Bet" : "Play";
        }
    }
}

using System;
using System.Collections.Generic;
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
    /// Places the player's bet (one transaction, retried); "Bet" when placed. The bet phase over or a refused
    /// bet returns; a missing balance or a refused device shows the error.
    /// </summary>
    public class SBetWait : AStatePlayerBaseRocket
    {
        private const int RetryCount = 4;

        private IDisposable _request;
        private int _retried;
        private bool _requestProcess;
        private ByteString _trx;

        public override string StateName
        {
            get { return "BetWait"; }
        }

        public SBetWait(int playerIndex, DynamicModel model) : base(playerIndex, model)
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

            _trx = InternalUtils.CreateTrx();
            _requestProcess = false;
            _retried = 0;
            PlaceBetRequest();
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

        private void PlaceBetRequest()
        {
            if (_requestProcess) return;
            if (!GameClient.Connected)
            {
                Stats.AddStat("PlaceBetGameClientNotConnected", 1);
                return;
            }

            long bet = Bet;
            PlayerLogInfo($"[trx={_trx.ToBase64()}] PLACING BET: {bet}", "yellow");
            Stats.AddStat("PlaceBetTryCount", 1);
            var balanceBefore = BalanceReal;
            var timeStart = DateTime.Now;
            _requestProcess = true;
            _request = Client.Request(new MwRocketRequest
                {
                    Trx = _trx,
                    PlaceBet = new MwBet { Place = PlayerIndex, Bet = bet }
                }, GetBalanceRequest())
                .Subscribe(res =>
                    {
                        _requestProcess = false;
                        SetPing(timeStart, "PlaceBetPing");
                        var placed = res.ResponseRocket.Bet;
                        if (placed == null)
                        {
                            Stats.AddStat("PlaceBetResponseBetNULL", 1);
                            Parent.Change(ReturnState());
                            return;
                        }

                        StatsCheckBalance(-placed.Bet, balanceBefore, "PlaceBet");
                        Stats.AddStat("PlaceBetSuccess", 1);
                        Stats.AddStat("PlaceBetSum", placed.Bet);
                        CountLucky(placed.IsLucky);
                        PlayerLogInfo($"[trx={_trx.ToBase64()}] PLACE BET SUCCESS: {placed}", "green");
                        Model.Set(Field("BetIndexLast"), BetIndex);
                        PilotBet = placed;
                        Parent.Change("Bet");
                    },
                    err =>
                    {
                        _requestProcess = false;
                        PlayerLogError($"[trx={_trx.ToBase64()}] PLACE BET ERROR: {err.Message}", "red");
                        if (err is GameTcpException<MwResponseGameStatus> exception)
                        {
                            Stats.AddStat($"PlaceBet{exception.Status}", 1);
                            switch (exception.Status)
                            {
                                case MwResponseGameStatus.ErrorWrongState:
                                case MwResponseGameStatus.ErrorWrongBetState:
                                    Parent.Change(ReturnState());
                                    return;
                                case MwResponseGameStatus.ErrorMoreOneBet when TryFindPlayerBet(out MwBet found):
                                    PilotBet = found;
                                    Parent.Change("Bet");
                                    return;
                                case MwResponseGameStatus.ErrorInsufficientBalance:
                                case MwResponseGameStatus.ErrorAuth:
                                    Model.Set(Field("Error"), exception.Message);
                                    Parent.Change("Error");
                                    return;
                            }
                        }

                        if (RetryRequest()) return;
                        Parent.Change(ReturnState());
                    });
        }

        /// <summary>Bets since the last lucky one; on a lucky bet their fewest and most so far.</summary>
        private void CountLucky(bool lucky)
        {
            if (!lucky)
            {
                Stats.AddStat("LuckyBetNoDropRounds", 1);
                return;
            }

            long rounds = Stats.Stats.GetValueOrDefault("LuckyBetNoDropRounds");
            Stats.AddStat("PlaceBetLucky", 1);
            Stats.AddStat("LuckyBetNoDropMin", Math.Min(rounds, Stats.Stats.GetValueOrDefault("LuckyBetNoDropMin", rounds)), true);
            Stats.AddStat("LuckyBetNoDropMax", Math.Max(rounds, Stats.Stats.GetValueOrDefault("LuckyBetNoDropMax")), true);
            Stats.AddStat("LuckyBetNoDropRounds", 0, true);
        }

        private void RetryLoop()
        {
            if (_requestProcess) return;
            if (!RetryRequest())
                Parent.Change(ReturnState());
        }

        private bool RetryRequest()
        {
            if (_retried < RetryCount)
            {
                _retried++;

                PlayerLogWarn("PLACE BET RETRY");
                PlaceBetRequest();
                return true;
            }

            return false;
        }
    }
}

/*
 * Automatic cash-out state, entered from Play when the multiplier reaches the auto grab rate.
 * Outside balance offset mode it blocks balance updates, then forces a game refresh. It polls
 * every 0.05 s for the player's bet to show a win outside the Bet phase and then moves to Take. If
 * no win appears, AutoExit leaves after its fixed delay, for Wait during flight or Ready
 * otherwise.
 */
using System.Linq;
using SolreTec.Common;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmPlayer
{
    public class STakeAuto : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "TakeAuto"; }
        }

        public STakeAuto(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddExit(Exit);
            AddLoop(CheckPilotBet, 0.05f);
            AddOne(AutoExit, 5);
        }

        public void Enter()
        {
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = true;
            Model.EventManager.Invoke("OnForceUpdateGame");
        }

        private void Exit()
        {
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = false;
        }

        private void CheckPilotBet()
        {
            // PilotBet must be non-null here, because its BetId is read inside the filter for each
            // candidate.
            MwBet bet = CurrentPilotBets.FirstOrDefault(b => b.Place == PlayerIndex && PilotBet.BetId == b.BetId);
            if (bet != null && State.Status != PEventGameState.Bet && bet.Win > 0)
            {
                PlayerLogInfo($"TakeBetAuto: {bet}");
                Stats.AddStat("TakeBetSuccess", 1);
                Stats.AddStat("TakeBetAuto", 1);
                Stats.AddStat("TakeBetWin", bet.Win);
                ApplyPlayerBet(bet);
            }
        }

        protected virtual void ApplyPlayerBet(MwBet bet)
        {
            PilotBet = bet;
            if (SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceOffsetStorage.ChangeBalanceOffset(EBalanceOffset.TakeWin, -bet.Win, PlayerIndex);
            Parent.Change("Take");
        }

        private void AutoExit()
        {
            Parent.Change(ReturnStateAfterTake());
        }

        protected string ReturnStateAfterTake()
        {
            return State.Status == PEventGameState.Play ? "Wait" : "Ready";
        }
    }
}

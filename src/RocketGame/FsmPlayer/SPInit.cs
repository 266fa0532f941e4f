/*
 * Startup state of a player's machine. On entry it loads the player's stats, installs fresh ping
 * handlers for place, cancel and take requests, and creates the balance offset storage if none
 * exists. Shortly after entry it marks the player Empty. It then polls the shared round state and
 * hands off to Ready during betting, or to Wait during flight or payout, but only once the model
 * flag InfoApplied is set.
 */
using SolreTec.Common;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;

namespace RocketGame.FsmPlayer
{
    public class SPInit : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Init"; }
        }

        public SPInit(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(EnterThis);
            AddOne(SetStatus, 0.05f);
            AddOne(OnStateChecker, 0.1f);
            // The check keeps repeating after the first one, so the state does not stall if
            // InfoApplied or the round state arrives late.
            AddLoop(OnStateChecker, 1, 1);
            AddExit(Exit);
        }

        private void EnterThis()
        {
            Stats = Model.Get(Field("GameStats"), new SolreTec.GameStats.GameStats());
            Stats.AddStat("LuckyBetNoDropRounds", 10);

            Model.Set("PlaceBetPingHandler", new PingHandler());
            Model.Set("CancelBetPingHandler", new PingHandler());
            Model.Set("TakeBetPingHandler", new PingHandler());

            // The storage is created only when none exists, so re-entering Init keeps the existing
            // one.
            if (BalanceOffsetStorage == null)
            {
                BalanceOffsetStorage = new BalanceOffsetStorage(Model, FieldBalance("BalanceOffset"));
            }
        }

        private void SetStatus()
        {
            Status = EPilotPlayerStateType.Empty;
        }

        public void OnStateChecker()
        {
            MwGameState gs = Model.Get("State", (MwGameState)null);
            if (gs == null) return;

            switch (gs.Status)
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

        protected override void SetBetState()
        {
            if (Model.GetBool("InfoApplied"))
                Parent.Change("Ready");
        }

        protected override void SetPlayState()
        {
            if (Model.GetBool("InfoApplied"))
                Parent.Change("Wait");
        }

        protected override void SetLoseState()
        {
            if (Model.GetBool("InfoApplied"))
                Parent.Change("Wait");
        }

        private void Exit()
        {
            // Restores the last chosen bet while its index still fits BetArray, otherwise falls
            // back to index 0; for example, BetIndexLast 7 with a 5-entry array gives 0. When
            // BetDegradationBlock is set, the default bet is applied instead.
            if (BetDegradationBlock)
                SetDefaultBet();
            else
                BetIndex = BetIndexLast < BetArray.Length ? BetIndexLast : 0;
        }
    }
}

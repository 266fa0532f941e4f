/*
 * Win state after a successful cash-out. It marks the player Win, lifts the balance update block
 * outside offset mode, adds the win to auto play totals, and raises OnManDropPlayer with the win,
 * the localized player label and the place. If the round is already in Bet it moves to Ready at
 * once; otherwise its SetBetState override does so when invoked.
 */
using SolreTec.Common;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Translation;

namespace RocketGame.FsmPlayer
{
    public class STakeWin : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Take"; }
        }

        public STakeWin(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
        }

        public void Enter()
        {
            Status = EPilotPlayerStateType.Win;
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = false;

            AutoPlayData?.AddWin(PilotBet.Win);

            Model.EventManager.Invoke("OnManDropPlayer", PilotBet.Win, Text.Get("app.game.player_num", PlayerIndex), "", PilotBet.Place);
            if (State.Status == PEventGameState.Bet)
                SetBetState();
        }

        protected override void SetBetState()
        {
            Parent.Change("Ready");
        }
    }
}

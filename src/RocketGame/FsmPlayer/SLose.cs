/*
 * Lost-bet state: Enter marks the seat as Lose, unblocks balance updates outside offset mode and
 * zeroes the shown PlayBet. The overrides send a new bet phase to Ready and a play phase to Wait.
 */
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmPlayer
{
    /// <summary>The rocket crashed before the player took: the bet is lost; the next bet phase starts over.</summary>
    public class SLose : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Lose"; }
        }

        public SLose(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
        }

        public void Enter()
        {
            Status = EPilotPlayerStateType.Lose;
            if (!SolreTec.CommonUtils.BalanceOffsetMode)
                BalanceUpdateBlock = false;
            Model.Set(Field("PlayBet"), 0L);
            // When this state is entered after the bet phase has already begun, the seat moves to
            // Ready at once.
            if (State.Status == PEventGameState.Bet)
                SetBetState();
        }

        protected override void SetBetState()
        {
            Parent.Change("Ready");
        }

        protected override void SetPlayState()
        {
            Parent.Change("Wait");
        }
    }
}

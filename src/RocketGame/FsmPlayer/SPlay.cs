/*
 * In-flight state for a player with an accepted bet. On entry it records the round and stake in
 * auto play and publishes PlayBet, then corrects itself if the round has already moved to Bet or
 * Win. Pressing the first button requests a cash-out via TakeWait, and reaching AutoGrabRate moves
 * to TakeAuto. A 0.2 s check leaves for Take or Wait when the server bet no longer reads as
 * accepted.
 */
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmPlayer
{
    public class SPlay : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Play"; }
        }

        public SPlay(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            AddLoop(CheckBets, 0.2f);
            AddLoop(CheckAutoGrab, 0f);
            Bind<ECustomInputCode, bool>("OnDeviceEvent", OnDeviceEvent);
        }

        public void Enter()
        {
            Status = EPilotPlayerStateType.Play;
            AutoPlayData?.AddRound();
            AutoPlayData?.AddBet(PilotBet?.Bet ?? 0);
            Model.Set(Field("PlayBet"), PilotBet?.Bet ?? 0);

            switch (State.Status)
            {
                case PEventGameState.Bet:
                    SetBetState();
                    break;
                case PEventGameState.Win:
                    SetLoseState();
                    break;
            }
        }

        public void OnDeviceEvent(ECustomInputCode key, bool value)
        {
            if (value || key != ECustomInputCode.FirstButton)
                return;
            Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
            Parent.Change("TakeWait");
        }

        private void CheckAutoGrab()
        {
            // A rate of 100 or less disables auto grab; with a rate of 150, the switch happens
            // once KfValue reaches 150. The loop is registered with period 0, so this runs on
            // every tick.
            if (AutoPlayData != null && AutoPlayData.AutoGrabRate > 100 && State.KfValue >= AutoPlayData.AutoGrabRate)
                Parent.Change("TakeAuto");
        }

        private void CheckBets()
        {
            if (TryFindPlayerBet(out MwBet bet))
            {
                // Any bet that is neither accepted nor winning, including a lost one, falls
                // through to the not-found log and Wait.
                if (bet.Status == MwBetStatus.Accept)
                    return;
                if (bet.Win > 0)
                {
                    Stats.AddStat("BetIncorrectlyHandleStatePlay", 1);
                    PlayerLogInfo($"FOUND INCORRECTLY HANDLE BET in Play state: {bet}");
                    PilotBet = bet;
                    Parent.Change("Take");
                    return;
                }
            }

            PlayerLogError($"BET NOT FOUND in Play state, local bet: {PilotBet}");
            Parent.Change("Wait");
        }

        protected override void SetLoseState()
        {
            Parent.Change("Lose");
        }

        protected override void SetBetState()
        {
            Parent.Change("Ready");
        }
    }
}

using SolreTec.Common.Device;
using SolreTec.RocketGame.SingleState;
using ZalmeNo.Internal.Proto.Stellar;
using org.ElvoMex.Core.Model;

namespace RocketGame.FsmPlayer
{
    /// <summary>The bet is placed and waits for the flight: a press cancels it, the round's start plays it.</summary>
    public class SBet : AStatePlayerBaseRocket
    {
        public override string StateName
        {
            get { return "Bet"; }
        }

        public SBet(int playerIndex, DynamicModel model) : base(playerIndex, model)
        {
            AddEnter(Enter);
            Bind<ECustomInputCode, bool>("OnDeviceEvent", OnDeviceEvent);
        }

        public void Enter()
        {
            Status = EPilotPlayerStateType.WaitPlay;
            if (State.Status == PEventGameState.Play)
                SetPlayState();
        }

        public void OnDeviceEvent(ECustomInputCode key, bool value)
        {
            if (value || key != ECustomInputCode.FirstButton)
                return;
            Model.EventManager.Invoke("OnSoundManagerPlay", "btn_any");
            Parent.Change("CancelBet");
        }

        protected override void SetPlayState()
        {
            Parent.Change("Play");
        }

        protected override void SetLoseState()
        {
            Parent.Change("Lose");
        }
    }
}

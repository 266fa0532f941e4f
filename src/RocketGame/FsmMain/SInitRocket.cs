using org.ElvoMex.Core.Model;

namespace RocketGame.FsmMain
{
    /// <summary>Waits for the game info (InfoApplied) and the first state, then goes to the round's state.</summary>
    public class SInitRocket : ARocketRoundState
    {
        public override string StateName => "Init";

        public SInitRocket(DynamicModel model) : base(model)
        {
            AddLoop(OnStatusChanged, 0.1f);
        }

        protected override void OnStatusChanged()
        {
            if (Model.GetBool("InfoApplied"))
                base.OnStatusChanged();
        }
    }
}

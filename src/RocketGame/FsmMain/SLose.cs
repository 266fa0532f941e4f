using org.ElvoMex.Core.Model;

namespace RocketGame.FsmMain
{
    /// <summary>After the crash: the multiplier shows the crash point until the next bet phase.</summary>
    public class SLose : ARocketRoundState
    {
        public override string StateName => "Lose";

        public SLose(DynamicModel model) : base(model)
        {
            AddEnter(() => Model.Set("MainKfView", State?.KfValue ?? 100L));
        }
    }
}

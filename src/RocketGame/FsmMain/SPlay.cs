using org.ElvoMex.Core.Model;
using SolreTec.Common.Internal.Middleware;

namespace RocketGame.FsmMain
{
    /// <summary>The flight: the shown multiplier (MainKfView) follows the server's ticks.</summary>
    public class SPlay : ARocketRoundState
    {
        public override string StateName => "Play";

        public SPlay(DynamicModel model) : base(model)
        {
        }

        protected override void OnStateTick(MwGameState state)
        {
            base.OnStateTick(state);
            Model.Set("MainKfView", state.KfValue);
        }
    }
}

using org.ElvoMex.Core.Model;

namespace RocketGame.FsmMain
{
    /// <summary>The flight of a turbo round.</summary>
    public class SPlayTurbo : SPlay
    {
        public override string StateName => "PlayTurbo";

        public SPlayTurbo(DynamicModel model) : base(model)
        {
        }
    }
}

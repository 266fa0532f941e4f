using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;

namespace org.ElvoMex.Core.Games.Common
{
    /// <summary>A state of the game's main FSM, working on the game model.</summary>
    public abstract class AMainState : AState
    {
        protected abstract DynamicModel Model { get; }
    }
}

using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;

namespace SolreTec.Common.SingleGames
{
    /// <summary>Service state "Restart": the game stops following rounds while its scene restarts.</summary>
    public class SRestart : AState
    {
        public override string StateName => "Restart";

        public SRestart()
        {
            AddEnter(() => Log.Info("[GAME STATE][Restart]"));
        }
    }
}

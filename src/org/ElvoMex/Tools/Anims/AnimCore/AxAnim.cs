using org.ElvoMex.Core;

namespace org.ElvoMex.Tools.Anims.AnimCore
{
    /// <summary>
    /// An animation component that runs on its Path (setting another path stops the running one).
    /// </summary>
    public abstract class AxAnim : MonoBehaviourTool
    {
        public abstract void Play();

        public abstract void Stop();

        /// <summary>Stops and shows the first pose.</summary>
        public abstract void ResetThis();
    }
}

using System;
using org.ElvoMex.Core.Path;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// Timers and a path outside Unity, advanced by whoever owns the object through DoUpdate.
    /// </summary>
    public class SimpleBehaviourTool
    {
        private readonly Timers _timers = new Timers();
        private CPath _path;

        /// <summary>The running path; setting another one stops it.</summary>
        protected CPath Path
        {
            get => _path;
            set
            {
                if (_path != value) _path?.StopPath();
                _path = value;
            }
        }

        /// <summary>Calls the action once, delay seconds after the first update.</summary>
        protected void AddOne(Action action, float delay) => _timers.Add(action, 0, delay, true);

        /// <summary>Calls the action every interval seconds, the first time after delay (else one interval).</summary>
        protected void AddLoop(Action action, float interval, float? delay = null) =>
            _timers.Add(action, interval, delay ?? interval, false);

        public void DoUpdate(float time)
        {
            _timers.Update(time);
            _path?.Update(time);
        }
    }
}

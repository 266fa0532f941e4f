using System;
using System.Collections.Generic;
using UnityEngine;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// A component whose subclasses register their lifecycle hooks and timers in their
    /// constructors; hooks run in the order they were added (base classes first).
    /// </summary>
    public class MonoBehaviourTool : MonoBehaviourPath
    {
        private readonly List<Action> _awake = new List<Action>();
        private readonly List<Action> _start = new List<Action>();
        private readonly List<Action> _enable = new List<Action>();
        private readonly List<Action> _disable = new List<Action>();
        private readonly List<Action> _update = new List<Action>();
        private readonly List<Action> _destroy = new List<Action>();
        private readonly Timers _timers = new Timers();

        #region Registration

        protected void AddAwake(Action action) => _awake.Add(action);

        protected void AddStart(Action action) => _start.Add(action);

        protected void AddEnable(Action action) => _enable.Add(action);

        protected void AddDisable(Action action) => _disable.Add(action);

        protected void AddUpdate(Action action) => _update.Add(action);

        protected void AddDestroy(Action action) => _destroy.Add(action);

        /// <summary>Calls the action once, delay seconds after the first update.</summary>
        protected void AddOne(Action action, float delay) => _timers.Add(action, 0, delay, true);

        /// <summary>Calls the action every interval seconds, the first time after delay (else one interval;
        /// a negative delay: on the next update).</summary>
        protected void AddLoop(Action action, float interval, float? delay = null) =>
            _timers.Add(action, interval, delay ?? interval, false);

        #endregion

        #region MonoBehaviour

        protected virtual void Awake() => Run(_awake);

        protected virtual void Start() => Run(_start);

        protected virtual void OnEnable() => Run(_enable);

        protected override void OnDisable()
        {
            Run(_disable);
            base.OnDisable();
        }

        protected override void Update()
        {
            Run(_update);
            _timers.Update(Time.deltaTime);
            base.Update();
        }

        protected virtual void OnDestroy() => Run(_destroy);

        #endregion

        private static void Run(List<Action> actions)
        {
            for (int i = 0; i < actions.Count; i++)
                actions[i]();
        }
    }
}

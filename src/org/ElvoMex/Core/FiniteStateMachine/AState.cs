using System;
using System.Collections.Generic;

namespace org.ElvoMex.Core.FiniteStateMachine
{
    /// <summary>
    /// A state of an FSM. Its timers (AddOne, AddLoop) start again on each enter and run only
    /// while it is current; so do the handlers of the FSM events it binds.
    /// </summary>
    public abstract class AState
    {
        private readonly List<Action> _enter = new List<Action>();
        private readonly List<Action> _exit = new List<Action>();
        private readonly Timers _timers = new Timers();

        internal EventManager Events { get; } = new EventManager();

        public virtual string StateName => GetType().Name;

        protected internal FSM Parent { get; internal set; }

        #region Registration

        protected void AddEnter(Action action) => _enter.Add(action);

        protected void AddExit(Action action) => _exit.Add(action);

        /// <summary>Calls the action once, delay seconds after each enter.</summary>
        protected void AddOne(Action action, float delay) => _timers.Add(action, 0, delay, true);

        /// <summary>Calls the action every interval seconds, the first time after delay (else one interval).</summary>
        protected void AddLoop(Action action, float interval, float? delay = null) =>
            _timers.Add(action, interval, delay ?? interval, false);

        protected void Bind(string eventName, DEventMethod handler) => Events.Bind(eventName, handler);

        protected void Bind<T>(string eventName, DEventMethod<T> handler) => Events.Bind(eventName, handler);

        protected void Bind<T1, T2>(string eventName, DEventMethod<T1, T2> handler) => Events.Bind(eventName, handler);

        #endregion

        internal void Enter()
        {
            _timers.Restart();
            foreach (var action in _enter)
                action();
        }

        internal void Exit()
        {
            _timers.Stop();
            foreach (var action in _exit)
                action();
        }

        internal void DoUpdate(float deltaTime) => _timers.Update(deltaTime);
    }
}

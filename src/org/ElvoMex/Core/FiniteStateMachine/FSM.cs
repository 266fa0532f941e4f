using System.Collections.Generic;

namespace org.ElvoMex.Core.FiniteStateMachine
{
    /// <summary>
    /// States by name; one is current: it gets the updates and the events.
    /// </summary>
    public class FSM
    {
        private readonly Dictionary<string, AState> _states = new Dictionary<string, AState>();

        public string Name { get; set; }

        public AState CurrentState { get; private set; }

        public void Add(AState state)
        {
            state.Parent = this;
            _states[state.StateName] = state;
        }

        public void Start(string stateName) => Change(stateName);

        /// <summary>Exits the current state and enters the named one.</summary>
        public void Change(string stateName)
        {
            var next = _states[stateName];
            CurrentState?.Exit();
            CurrentState = next;
            next.Enter();
        }

        /// <summary>Sends the event to the handlers that the current state bound.</summary>
        public void Invoke(string eventName, params object[] args) => CurrentState?.Events.Invoke(eventName, args);

        public void DoUpdate(float deltaTime) => CurrentState?.DoUpdate(deltaTime);
    }
}

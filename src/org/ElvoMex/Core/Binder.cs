/*
 * Lets a component subscribe handlers to named events of the scene model and drops each
 * subscription in its destroy hooks. Every typed AutoBind overload forwards to one private method
 * with the matching EventManager Bind and UnBind pair.
 */
using System;
using org.ElvoMex.Core.FiniteStateMachine;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// A component bound to events of the scene's model: BindOnStart runs at Start, and what
    /// AutoBind binds stays bound (also while inactive) until the component is destroyed.
    /// </summary>
    public class Binder : MonoBehaviourTool
    {
        /// <summary>
        /// Registered in the constructor, so BindOnStart runs at Start ahead of any start hooks
        /// that subclass constructors add later.
        /// </summary>
        public Binder() => AddStart(BindOnStart);

        /// <summary>The state machine the component drives.</summary>
        protected virtual FSM Fsm => Settings.Fsm;

        protected virtual void BindOnStart()
        {
        }

        #region AutoBind

        protected void AutoBind(string eventName, DEventMethod handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        protected void AutoBind<T>(string eventName, DEventMethod<T> handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        protected void AutoBind<T1, T2>(string eventName, DEventMethod<T1, T2> handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        protected void AutoBind<T1, T2, T3>(string eventName, DEventMethod<T1, T2, T3> handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        protected void AutoBind<T1, T2, T3, T4>(string eventName, DEventMethod<T1, T2, T3, T4> handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        protected void AutoBind<T1, T2, T3, T4, T5>(string eventName, DEventMethod<T1, T2, T3, T4, T5> handler) =>
            AutoBind(eventName, handler, Model.EventManager.Bind, Model.EventManager.UnBind);

        /// <summary>
        /// The method groups capture the EventManager current at this call, so the unbind on
        /// destroy reaches that same manager even if Settings.Model is replaced meanwhile; the same
        /// handler instance goes to both calls, which lets Remove find it again.
        /// </summary>
        private void AutoBind<TD>(string eventName, TD handler, Action<string, TD> bind, Action<string, TD> unbind)
        {
            bind(eventName, handler);
            AddDestroy(() => unbind(eventName, handler));
        }

        #endregion
    }
}

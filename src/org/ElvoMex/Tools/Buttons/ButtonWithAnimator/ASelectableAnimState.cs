using org.ElvoMex.Core;
using UnityEngine;
using UnityEngine.UI;

namespace org.ElvoMex.Tools.Buttons.ButtonWithAnimator
{
    /// <summary>
    /// Lookup below is by ICustomSelectable, so the first component implementing it is used, which
    /// need not be this ButtonTrigger.
    /// </summary>
    [RequireComponent(typeof(ButtonTrigger))]  // Ensures the button has a ButtonTrigger component
    public abstract class ASelectableAnimState : MonoBehaviourTool
    {
        private ICustomSelectable _selectable;

        // Abstract method to be implemented by subclasses to apply the state change
        protected abstract void ApplyState(BtnStateAnimType state);

        protected BtnStateAnimType State => _selectable.CurrentState;

        /// <summary>
        /// Hooks are only registered here; the component lookup waits until Awake.
        /// </summary>
        public ASelectableAnimState()
        {
            AddAwake(
                AwakeThis
            );
            AddStart(
                OnStart
            );
            AddDestroy(
                OnDestroyThis
            );
        }

        protected virtual void AwakeThis()
        {
            // Subscribed in Awake, so a state change before Start reaches ApplyState before
            // StartThis has run.
            _selectable = GetComponent<ICustomSelectable>();
                
            // Subscribe to state change events
            _selectable.OnChangeState += OnChangeState;
        }

        protected void OnStart()
        {
            // StartThis runs before the first ApplyState, so subclasses can prepare what
            // ApplyState uses.
            StartThis();
                
            // Apply the current state when the button becomes active
            ApplyState(State);
        }

        protected void OnDestroyThis()
        {
            // Unsubscribe from state change events
            _selectable.OnChangeState -= OnChangeState;
        }

        private void OnChangeState(BtnStateAnimType state)
        {
            // Apply the new state when the button changes
            ApplyState(state);
        }
        
        protected virtual void StartThis()
        {
        }
    }
}

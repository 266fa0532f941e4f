using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace org.ElvoMex.Tools.Buttons.ButtonWithAnimator
{
    // Custom Button class that adds custom state change handling for animations
    public class ButtonTrigger : Button, ICustomSelectable
    {
        /// <summary>
        /// When true, Selected is never shown; the button falls back to Highlighted or Normal.
        /// </summary>
        [SerializeField] private bool _disableSelectState = true; // Flag to determine if the Selected state should be ignored

        public BtnStateAnimType CurrentState { get; protected set; } // Holds the current animation state of the button
        public event Action<BtnStateAnimType> OnChangeState; // Event triggered when the state changes

        /// <summary>
        /// SelectionState alone cannot say whether the pointer is still over the button after a
        /// Selected transition.
        /// </summary>
        private bool _isHover; // Whether the button is being hovered over by the mouse

        // Handles state transition and checks if the Selected state should be ignored
        override protected void DoStateTransition(SelectionState state, bool instant)
        {
            // The replacement state is never Selected, so this recursion goes only one level deep.
            if (_disableSelectState == true)
            {
                if (state == SelectionState.Selected)
                {
                    // If the state is "Selected", revert to the previous state
                    DoStateTransition(_isHover ? SelectionState.Highlighted : SelectionState.Normal, instant);
                    return;
                }
            }

            base.DoStateTransition(state, instant);

            // Trigger state change event if the state has changed
            var lastState = CurrentState;
            // Selected maps to Normal only when _disableSelectState is false. Unlisted states keep
            // the previous value.
            CurrentState = state switch
            {
                SelectionState.Highlighted  => BtnStateAnimType.Hover,
                SelectionState.Normal  => BtnStateAnimType.Normal,
                SelectionState.Pressed => BtnStateAnimType.Pressed,
                SelectionState.Disabled => BtnStateAnimType.Disable,
                SelectionState.Selected  => BtnStateAnimType.Normal,
                _ => CurrentState
            };
            
            // Fires only on change, so Pressed to Pressed, or a Selected that maps to Normal from
            // Normal, raises nothing.
            if(lastState != CurrentState)
                OnChangeState?.Invoke(CurrentState);
        }

        // Called when the pointer enters the button area
        public override void OnPointerEnter(PointerEventData eventData)
        {
            // Set before the base call, because the base triggers DoStateTransition, which reads
            // _isHover.
            _isHover = true; // Mark as hovering
            base.OnPointerEnter(eventData);
        }

        // Called when the pointer exits the button area
        public override void OnPointerExit(PointerEventData eventData)
        {
            // Cleared before the base call for the same reason.
            _isHover = false; // Mark as not hovering
            base.OnPointerExit(eventData);
        }
    }
}

/*
 * Drives a ButtonTrigger through pointer enter, a direct selection, pointer exit and disabling,
 * and checks the states a sibling ASelectableAnimState component receives. A selection while
 * hovered still reports Hover. The log therefore reads Normal, Hover, Normal, Disable, with no
 * Selected entry.
 */
using System.Collections.Generic;
using org.ElvoMex.Tools.Buttons.ButtonWithAnimator;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Tests
{
    public class ButtonStateTests
    {
        private class SelectableButton : ButtonTrigger
        {
            /// <summary>
            /// Exposes the protected DoStateTransition so the test can select the button directly.
            /// </summary>
            public void Select() => DoStateTransition(SelectionState.Selected, false);
        }

        private class StateLog : ASelectableAnimState
        {
            public readonly List<BtnStateAnimType> Applied = new List<BtnStateAnimType>();

            /// <summary>
            /// Records each state pushed to the component, in order, for the final assertion.
            /// </summary>
            protected override void ApplyState(BtnStateAnimType state) => Applied.Add(state);
        }

        [Fact]
        public void AnimStateFollowsPointerSelectionAndInteractable()
        {
            EngineLoop.Reset();
            var go = new GameObject("Button");
            var button = go.AddComponent<SelectableButton>();
            var log = go.AddComponent<StateLog>();
            EngineLoop.Frame();

            button.OnPointerEnter(new PointerEventData());
            button.Select();
            Assert.Equal(BtnStateAnimType.Hover, button.CurrentState);
            button.OnPointerExit(new PointerEventData());
            button.interactable = false;

            Assert.Equal(new[] { BtnStateAnimType.Normal, BtnStateAnimType.Hover, BtnStateAnimType.Normal, BtnStateAnimType.Disable }, log.Applied);
        }
    }
}

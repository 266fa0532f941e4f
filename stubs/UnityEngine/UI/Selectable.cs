// Stand-in for Unity: uGUI selectables; the state follows the pointer and interactable.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Selectable : UIBehaviour
	{
		protected enum SelectionState { Normal, Highlighted, Pressed, Selected, Disabled }

		private bool _interactable = true;
		[NonSerialized] private bool _pointerInside;

		public bool interactable
		{
			get => _interactable;
			set
			{
				if (_interactable == value) return;
				_interactable = value;
				if (isActiveAndEnabled) DoStateTransition(currentSelectionState, false);
			}
		}

		/// <summary>
		/// Only Normal, Highlighted and Disabled occur here; Unity also enters Pressed and
		/// Selected.
		/// </summary>
		protected SelectionState currentSelectionState =>
			!_interactable ? SelectionState.Disabled : _pointerInside ? SelectionState.Highlighted : SelectionState.Normal;

		protected virtual void OnEnable() => DoStateTransition(currentSelectionState, true);

		protected virtual void OnDisable()
		{
			_pointerInside = false;
			DoStateTransition(SelectionState.Normal, true);
		}

		protected virtual void DoStateTransition(SelectionState state, bool instant) { }

		public virtual void OnPointerEnter(PointerEventData eventData)
		{
			_pointerInside = true;
			Evaluate();
		}

		public virtual void OnPointerExit(PointerEventData eventData)
		{
			_pointerInside = false;
			Evaluate();
		}

		private void Evaluate()
		{
			if (isActiveAndEnabled && _interactable) DoStateTransition(currentSelectionState, false);
		}
	}

	public class Button : Selectable
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent { }

		/// <summary>
		/// Nothing here invokes onClick, which Unity raises on a click.
		/// </summary>
		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	}

	public class Toggle : Selectable
	{
		public bool isOn { get; set; }
	}
}

/*
 * Shows one jackpot entry's name, value and minimum-bet indicators, and switches between the
 * configured JackpotItemState entries by their type.
 */
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec.RocketGame.PilotCommon;
using TMPro;
using UnityEngine;

namespace RocketGame.UI.Jp
{
	public class JackpotItemView : MonoBehaviour
	{
		[SerializeField]
		private List<JackpotItemState> _states;

		[SerializeField]
		private TMP_Text _tName;

		[SerializeField]
		private TMP_Text _tValue;

		[SerializeField]
		private AxAnim _glowAnim;

		[SerializeField]
		private JpMinBetPlayerPanel _jpMinBetPlayerPanel;

		[SerializeField]
		private Vector2 _size;
		
		private JackpotItemState _currentState;
		
		public Vector2 Size => _size;
		/// <summary>
		/// Glow is offered only in Ready, so AnimGlow leaves out items that are showing a win.
		/// </summary>
		public AxAnim GlowAnim => CurrentStateType != EJackpotItemState.Ready ? null : _glowAnim;
		public EJackpotItemState CurrentStateType { get; private set; }

		public void SetValue(string value)
		{
			_tValue.text = value;
		}

		public void SetName(string jpName)
		{
			_tName.text = jpName;
		}

		public virtual void SetMinBet(long value)
		{
			if(_jpMinBetPlayerPanel != null)
				_jpMinBetPlayerPanel.UpdateIndicators(value);
		}

		/// <summary>
		/// Repeating the current state does nothing unless hard is set. Otherwise the old state
		/// stops and the first entry of the requested type plays. If no entry matches, the old
		/// visuals still stop and CurrentStateType still changes.
		/// </summary>
		public void SetState(EJackpotItemState state, bool hard = false)
		{
			if (CurrentStateType == state && !hard)
			{
				return;
			}

			JackpotItemState newState = _states.FirstOrDefault(s => s.Type == state);
			
			_currentState?.Stop();
			newState?.Play();

			ApplyState(newState);

			_currentState = newState;
			CurrentStateType = state;
		}

		private void ApplyState(JackpotItemState state)
		{
			// When no entry matches, the fonts keep the materials of the previous state.
			if (state == null)
			{
				return;
			}

			_tValue.fontMaterial = state.FontMaterialValue;
			_tName.fontMaterial = state.FontMaterialName;
		}
	}
}

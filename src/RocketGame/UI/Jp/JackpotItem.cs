/*
 * One pooled jackpot entry. It picks the simple or the global JackpotItemView for its data and
 * passes value, name and minimum bet to that view. SetWin shows a win amount, lifts the item's
 * sorting order with a temporary Canvas, and blocks ordinary value and name updates until the win
 * sequence ends. If the object is disabled midway, _onDisable runs the remaining steps at once, so
 * neither the lock nor the extra Canvas is left behind.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools.Anims.AnimCore;
using org.ElvoMex.Tools.Lists;
using SolreTec;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;
using UnityEngine.UI;

namespace RocketGame.UI.Jp
{
	public class JackpotItem : MonoBehaviourTool, IPoolableItem<PEventJackpot>
	{
		public ulong JackpotId { get; private set; }

		[SerializeField]
		private JackpotItemView _simpleView;

		[SerializeField]
		private JackpotItemView _globalView;

		[SerializeField]
		private LayoutElement _layoutElement;

		[SerializeField]
		private float _winTime = 3f;

		protected JackpotItemView _currentView;

		public GameObject GameObject
		{
			get
			{
				return gameObject;
			}
		}

		public AxAnim GlowAnim
		{
			get
			{
				return _currentView == null ? null : _currentView.GlowAnim;
			}
		}
		
		[SerializeField]
		private int _sortOrder = 90;

		/// <summary>
		/// While true, values and names from SetData are ignored; only SetValue with hard set gets
		/// through.
		/// </summary>
		private bool _lockRefreshValue;
		private Canvas _sortingGroup;

		private Action _onDisable;

		public JackpotItem()
		{
			AddDisable(OnDisableThis);
		}

		public virtual void SetData(PEventJackpot data, int index)
		{
			EnableGlobalJpView(data.JpType == PEventJackpotType.Global);

			if (_layoutElement)
			{
				// The width comes from the chosen view, so global and simple entries can take
				// different widths in the layout.
				_layoutElement.preferredWidth = _currentView.Size.x;
			}

			SetValue((long)data.Accumulate);
			SetName(data.JackpotName.ToUpper());
			JackpotId = data.JackpotId;
			_currentView.SetMinBet((long)data.MinBet);

			// Only Off is moved to Ready, so a data refresh does not cut short a Win state set by
			// SetWin.
			if (_currentView.CurrentStateType == EJackpotItemState.Off)
			{
				_currentView.SetState(EJackpotItemState.Ready);
			}
		}

		public void SetWin(long amount, long next = -1)
		{
			_lockRefreshValue = true;

			// Timeline: first the amount and the Win state are shown and the sorting order is
			// raised. After _winTime the view returns to Ready and shows next if it was given.
			// Three seconds later the Canvas is removed and updates are unlocked.
			Path = CPath.Create()
				.Action(() =>
				{
					SetValue(amount, true);
					_currentView.SetState(EJackpotItemState.Win);

					if (!_sortingGroup)
					{
						// The Canvas is added once and reused until the end of the sequence
						// destroys it.
						_sortingGroup = gameObject.AddComponent<Canvas>();
					}

					_sortingGroup.overrideSorting = true;
					_sortingGroup.sortingOrder = _sortOrder + 1;

				})
				.Wait(_winTime)
				.Action(() =>
				{
					_currentView.SetState(EJackpotItemState.Ready);

					// The default of -1 leaves the win amount on screen.
					if (next > -1)
					{
						SetValue(next);
					}
				})
				.Wait(3)
				.Action(() =>
				{
					if (_sortingGroup)
					{
						Destroy(_sortingGroup);
					}

					_lockRefreshValue = false;

					_onDisable = null;
				});

			_onDisable = () =>
			{
				_currentView.SetState(EJackpotItemState.Ready);

				if (next > -1)
				{
					SetValue(next);
				}

				if (_sortingGroup)
				{
					Destroy(_sortingGroup);
				}

				_lockRefreshValue = false;

				Path = null;
				_onDisable = null;
			};
		}

		private void EnableGlobalJpView(bool global)
		{
			_currentView = global ? _globalView : _simpleView;
			_globalView.gameObject.SetActive(global);
			_simpleView.gameObject.SetActive(!global);
		}

		private void SetValue(long amount, bool hard = false)
		{
			if (_lockRefreshValue && !hard)
			{
				return;
			}

			_currentView.SetValue(GameUtils.GetFormattedValueString(amount));
		}

		private void SetName(string jpName)
		{
			if (_lockRefreshValue)
			{
				return;
			}
			
			_currentView.SetName(jpName);
		}

		private void OnDisableThis()
		{
			_onDisable?.Invoke();
		}
	}
}

/*
 * Shows a pooled row of jackpot items built from the "Jackpots" list in the model, sorts them and
 * can move global jackpots into the middle. UpdateList rebuilds the row. OnGameEvent shows a win
 * on the matching item, plays sounds and, for global wins, raises an event with that item's
 * position. Each win sets _lockTime, and for five seconds after it UpdateList skips the refresh so
 * the win display is not overwritten. While the bar is enabled, a coroutine plays each visible
 * item's glow in a forward wave and, when more than one item is active, in a backward wave.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Tools.Lists;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

namespace RocketGame.UI.Jp
{
	public class JackpotBar : ItemsListPoolReactive<JackpotItem, PEventJackpot>
	{
		[SerializeField]
		private RectTransform _emptySpaceForCenter;

		protected override string Field
		{
			get
			{
				return "Jackpots";
			}
		}

		[SerializeField]
		private int _itemsForDisableCenter = 6;

		[SerializeField]
		private float _glowDelay = 0.3f;

		[SerializeField]
		private float _glowBetweenWaveBack = 0.3f;

		[SerializeField]
		private float _glowPause = 1f;
		
		[SerializeField]
		private bool _setGlobalToCenter = true;

		private DateTime _lockTime = DateTime.Now;

		public JackpotBar()
		{
			AddEnable(OnEnableThis);
			AddDisable(OnDisableThis);
		}

		protected override void StartThis()
		{
			base.StartThis();

			// Moving the lock time ten seconds into the past puts it outside the five-second lock
			// window, so the first UpdateList refreshes normally.
			_lockTime = DateTime.Now.Subtract(TimeSpan.FromSeconds(10));

			AutoBind<PGameEvent>("OnGameEvent", OnGameEvent);
		}

		private void OnEnableThis()
		{
			StartCoroutine(AnimGlow());
		}

		private void OnDisableThis()
		{
			StopAllCoroutines();
		}

		protected override void UpdateList()
		{
			List<PEventJackpot> list = Model.Get<List<PEventJackpot>>("Jackpots");

			if (list == null || list.Count == 0)
			{
				Hide();

				return;
			}

			// Sorting by id first and then with the stable OrderBy on Order keeps id order among
			// equal Order values. When every Order is 0, the id order stands.
			list = list.OrderBy(jp => jp.JackpotId).ToList();

			if (list.Any(j => j.Order != 0))
			{
				list = list.OrderBy(jp => jp.Order).ToList();
			}

			if (_setGlobalToCenter)
			{
				var globals = list.Where(j => j.JpType == PEventJackpotType.Global).ToList();
				list = list.Where(j => j.JpType != PEventJackpotType.Global).ToList();

				// Example: with five non-global items, centerIndex is 2, so two globals are
				// inserted at indices 2 and 3, ahead of the third non-global item.
				int centerIndex = list.Count / 2;

				for (int i = 0; i < globals.Count; i++)
				{
					list.Insert(centerIndex + i, globals[i]);
				}
			}

			// True during the five seconds after the last win handled by OnGameEvent.
			bool lockUpdateState = (DateTime.Now - _lockTime) < TimeSpan.FromSeconds(5);

			// This runs before the lock check, so the panel is re-shown whenever any pooled item
			// is active, even while a win holds the lock.
			if (GetListUI.Any(i => i.GameObject.activeSelf))
			{
				Show();
			}

			if (lockUpdateState)
			{
				return;
			}

			bool active = list.Any(i => i.MinBet != 0);
			Model.Set("MinBetPanelActive", active);

			RefreshList(list);

			if (_emptySpaceForCenter != null)
			{
				// A large index places the spacer last among its siblings, after the refreshed
				// items. The spacer is shown only while there are fewer than
				// _itemsForDisableCenter entries.
				_emptySpaceForCenter.SetSiblingIndex(999);
				_emptySpaceForCenter.gameObject.SetActive(list.Count < _itemsForDisableCenter);
			}
		}

		public void Hide()
		{
			Model.Set("JackpotPanelActive", false);

			gameObject.SetActive(false);
		}

		public void Show()
		{
			Model.Set("JackpotPanelActive", true);

			gameObject.SetActive(true);
		}

		protected virtual void OnGameEvent(PGameEvent ev)
		{
			if (!gameObject.activeInHierarchy)
			{
				return;
			}

			ulong jackpotId = 0;
			long amount = 0;
			PEventJackpot jackpotData = null;

			if (ev.Jackpot != null)
			{
				jackpotId = ev.Jackpot.Jackpot.JackpotId;
				amount = ev.Jackpot.Amount;
				jackpotData = ev.Jackpot.Jackpot;
			}
			else if (ev.GlobalJackpot != null)
			{
				jackpotId = ev.GlobalJackpot.Jackpot.JackpotId;
				amount = ev.GlobalJackpot.Amount;
				jackpotData = ev.GlobalJackpot.Jackpot;

				Settings.Invoke("OnSoundManagerPlay", "jackpot_global");
			}
			else
			{
				return;
			}

			// Ids come from JackpotItem.SetData. When no item matches, the error is logged and the
			// lock is not started.
			JackpotItem itemUi = GetListUI.Find(i => i.JackpotId == jackpotId);

			if (itemUi == null)
			{
				Log.Error($"Jackpot with index {jackpotId} not found");

				return;
			}

			_lockTime = DateTime.Now;

			Settings.Invoke("OnSoundManagerStop", "jp");
			Settings.Invoke("OnSoundManagerPlay", "jp");

			itemUi.SetWin(amount, (long)jackpotId);

			if (ev.GlobalJackpot != null)
			{
				Model.EventManager.Invoke("OnJackpotStarNeedFly", itemUi.transform.position,
					jackpotData,
					ev.GlobalJackpot.ShopName,
					ev.GlobalJackpot.ClientId,
					ev.GlobalJackpot.Amount);
			}
		}

		/// <summary>
		/// Loops until StopAllCoroutines in OnDisableThis. GlowAnim is null unless the item's view
		/// is in the Ready state, so a winning item takes its turn in the wave without glowing.
		/// </summary>
		private IEnumerator AnimGlow()
		{
			while (true)
			{
				for (int i = 0; i < GetListUI.Count; i++)
				{
					if (GetListUI[i].GameObject.activeSelf)
					{
						if (GetListUI[i].GlowAnim != null)
						{
							GetListUI[i].GlowAnim.Play();
						}

						yield return new WaitForSeconds(_glowDelay);
					}
				}

				yield return new WaitForSeconds(_glowBetweenWaveBack);

				// The backward pass needs at least two active items; with only one, that item
				// would glow twice in a row.
				if (GetListUI.Count(item => item.GameObject.activeSelf) > 1)
				{
					for (int i = GetListUI.Count - 1; i >= 0; i--)
					{
						if (GetListUI[i].GameObject.activeSelf)
						{
							if (GetListUI[i].GlowAnim != null)
							{
								GetListUI[i].GlowAnim.Play();
							}

							yield return new WaitForSeconds(_glowDelay);
						}
					}
				}

				yield return new WaitForSeconds(_glowPause);
			}
		}
	}
}

/*
 * Runs one seat's player. When a device arrives for a new seat index, the player rebuilds that
 * seat's FSM, registers it in the model's shared "playerfsms" list, resets the seat's stats,
 * passes the index to all IIndexed children and binds the seat's device-button event to the FSM.
 * The FSM advances every frame, and the overlay follows the device's connection state.
 */
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Path;
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.Tools.Indexing;
using SolreTec.GameStats;
using UnityEngine;
namespace SolreTec.SingleGameCommon.Players
{
	public abstract class PlayerMain : Binder
	{
		[SerializeField]
		private PlayerDisconnectMessage _disconnectMessage;

		protected PlayerMain()
		{
			AddAwake(AwakeThis);
			AddUpdate(UpdateFsm);
			AddDestroy(DestroyThis);
		}

		protected void AwakeThis()
		{
			DisconnectMessage.SetDisconnect(false);
		}

		protected override FSM Fsm
		{
			get
			{
				return _fsm;
			}
		}

		protected void UpdateFsm()
		{
			// Stays null until the first UpdateDeviceData call.
			_fsm?.DoUpdate(Time.deltaTime);
		}

		protected void DestroyThis()
		{
			Unbind();
		}

		public int Index
		{
			get
			{
				return _indexCurrent;
			}
		}

		/// <summary>
		/// -1 means no seat is assigned yet, so Unbind and Bind do nothing.
		/// </summary>
		private int _indexCurrent = -1;

		private FSM _fsm;

		public PlayerDisconnectMessage DisconnectMessage
		{
			get
			{
				return _disconnectMessage;
			}
		}

		public virtual void UpdateDeviceData(int index, APlayerDevice device)
		{
			// Unbind still sees the old index and Bind sees the new one, so this order must be
			// kept; calling again with the same index only refreshes the overlay.
			if (index != Index)
			{
				Unbind();
				InitFsm(index);
				Model.Set(CommonUtils.Field(index, "GameStats"), new GameStats.GameStats());
				_indexCurrent = index;
				SetIndexToComponents();
				Bind();
			}
			DisconnectMessage.SetDisconnect(!device.IsConnected);
		}

		public virtual void SetBorderSettings(int all, int current, float areaWidth)
		{
		}

		protected virtual void InitFsm(int playerIndex)
		{
			List<FSM> list = Model.GetList<FSM>("playerfsms", new List<FSM>());
			// Removes the previous seat's FSM so the shared list holds only current players.
			list.Remove(_fsm);
			_fsm = null;
			_fsm = CreatePlayerFsm(playerIndex);
			_fsm.Name = $"Player{playerIndex}";
			list.Add(_fsm);
			Model.Set(CommonUtils.Field(playerIndex, "PlayerFsm"), _fsm);
			Model.SilentSet("playerfsms", list);
			Model.Refresh("playerfsms");
			// Starting the FSM is left to the Path rather than done here.
			Path = CPath.Create().Action(StartFsm);
		}

		protected virtual void StartFsm()
		{
			_fsm.Start("Init");
		}

		protected abstract FSM CreatePlayerFsm(int playerIndex);

		protected virtual void Unbind()
		{
			if (Index >= 0)
			{
				Model.EventManager.UnBind<ECustomInputCode, bool>($"OnP{Index}DeviceBtn", OnDeviceEvent);
			}
		}

		protected virtual void Bind()
		{
			if (Index >= 0)
			{
				_disconnectMessage.Init(Index);
				Model.EventManager.Bind<ECustomInputCode, bool>($"OnP{Index}DeviceBtn", OnDeviceEvent);
			}
		}

		protected virtual void SetIndexToComponents()
		{
			// Passing true also reaches inactive children.
			Component[] componentsInChildren = GetComponentsInChildren(typeof(IIndexed), true);
			foreach (Component component in componentsInChildren)
			{
				if (component is IIndexed indexed)
				{
					indexed.Index = Index;
				}
			}
		}

		private void OnDeviceEvent(ECustomInputCode key, bool value)
		{
			// Every device button for this seat reaches the FSM as its OnDeviceEvent.
			_fsm.Invoke("OnDeviceEvent", key, value);
		}
	}
}

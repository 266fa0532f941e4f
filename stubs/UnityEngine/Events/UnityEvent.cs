// Stand-in for Unity: UnityEvent and UnityAction (runtime listeners only).
using System;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	[Serializable]
	public class UnityEvent
	{
		private UnityAction _listeners;
		public void AddListener(UnityAction call) => _listeners += call;
		/// <summary>
		/// Removes only the last copy of a listener added twice; Unity removes every copy.
		/// </summary>
		public void RemoveListener(UnityAction call) => _listeners -= call;
		public void RemoveAllListeners() => _listeners = null;
		public void Invoke() => _listeners?.Invoke();
	}

	[Serializable]
	public class UnityEvent<T0>
	{
		private UnityAction<T0> _listeners;
		public void AddListener(UnityAction<T0> call) => _listeners += call;
		public void RemoveListener(UnityAction<T0> call) => _listeners -= call;
		public void RemoveAllListeners() => _listeners = null;
		public void Invoke(T0 arg0) => _listeners?.Invoke(arg0);
	}
}

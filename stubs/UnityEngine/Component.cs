// Stand-in for Unity: Component, a part of a GameObject.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Takes its GameObject from the thread-static creating field when constructed, then sends name
	/// and component lookups to it.
	/// </summary>
	public class Component : Object
	{
		[ThreadStatic] internal static GameObject creating;
		[NonSerialized] private readonly GameObject _gameObject = creating;

		public GameObject gameObject => _gameObject;
		public Transform transform => _gameObject.transform;
		public override string name { get => _gameObject.name; set => _gameObject.name = value; }

		public T GetComponent<T>() => _gameObject.GetComponent<T>();
		public Component GetComponent(Type type) => _gameObject.GetComponent(type);
		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => _gameObject.GetComponentsInChildren<T>(includeInactive);
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) => _gameObject.GetComponentsInChildren(type, includeInactive);

		internal virtual void Kill()
		{
			destroyed = true;
			_gameObject.components.Remove(this);
		}
	}
}

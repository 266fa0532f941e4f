// Stand-in for Unity: GameObject with its components, active flags and component lookups.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> components = new List<Component>();
		[NonSerialized] internal bool keep;

		/// <summary>
		/// Any string is accepted here; Unity throws when the tag is not defined in the project.
		/// </summary>
		public string tag { get; set; } = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject => this;
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>Components may include typeof(RectTransform) to make a UI object.</summary>
		public GameObject(string name = "New Game Object", params Type[] components)
		{
			this.name = name;
			EngineLoop.objects.Add(this);
			transform = (Transform)Add(Array.IndexOf(components, typeof(RectTransform)) >= 0 ? typeof(RectTransform) : typeof(Transform));
			foreach (var t in components)
				if (!typeof(Transform).IsAssignableFrom(t)) AddComponent(t);
		}

		internal Component Add(Type type)
		{
			var prev = Component.creating;
			Component.creating = this;
			try
			{
				var c = (Component)Activator.CreateInstance(type, true);
				components.Add(c);
				if (c is MonoBehaviour m) EngineLoop.behaviours.Add(m);
				return c;
			}
			finally { Component.creating = prev; }
		}

		/// <summary>Runs the component's constructor, then Awake and OnEnable when the object is active.</summary>
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>
		/// Components named by a RequireComponent attribute are not added here, unlike Unity, which
		/// adds them too.
		/// </summary>
		public Component AddComponent(Type type)
		{
			var c = Add(type);
			if (c is MonoBehaviour m && activeInHierarchy) m.Activate();
			return c;
		}

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(typeof(T), includeInactive, c => list.Add((T)(object)c));
			return list.ToArray();
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			var list = new List<Component>();
			Collect(type, includeInactive, list.Add);
			return list.ToArray();
		}

		private void Collect(Type type, bool includeInactive, Action<Component> add)
		{
			if (!includeInactive && !activeInHierarchy) return;
			foreach (var c in components)
				if (type.IsInstanceOfType(c)) add(c);
			foreach (var child in transform.children)
				child.gameObject.Collect(type, includeInactive, add);
		}

		/// <summary>Raises OnEnable/OnDisable through the hierarchy when activeInHierarchy changes.</summary>
		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (was != activeInHierarchy) Propagate(value);
		}

		internal void Propagate(bool on)
		{
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour m)
				{
					if (on) m.Activate();
					else m.Deactivate(true);
				}
			foreach (var child in transform.children.ToArray())
				if (child.gameObject.activeSelf) child.gameObject.Propagate(on);
		}

		internal void Kill()
		{
			if (destroyed) return;
			if (activeInHierarchy) Propagate(false);
			foreach (var child in transform.children.ToArray()) child.gameObject.Kill();
			foreach (var c in components.ToArray()) c.Kill();
			transform.Detach();
			destroyed = true;
			EngineLoop.objects.Remove(this);
		}
	}
}

// Stand-in for Unity: Transform, the hierarchy and position of a GameObject (no rotation).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		[NonSerialized] private Transform _parent;
		[NonSerialized] internal readonly List<Transform> children = new List<Transform>();
		private Vector3 _localPosition;

		public virtual Vector3 localPosition { get => _localPosition; set => _localPosition = value; }
		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 position
		{
			// World position adds only the parents' positions and ignores their scale, while Unity
			// applies it.
			get => _parent is null ? localPosition : _parent.position + localPosition;
			set => localPosition = _parent is null ? value : value - _parent.position;
		}

		public Transform parent { get => _parent; set => SetParent(value); }
		public Transform root => _parent is null ? this : _parent.root;

		/// <summary>Re-parents; OnEnable/OnDisable follow a change of activeInHierarchy.</summary>
		public void SetParent(Transform parent, bool worldPositionStays = true)
		{
			bool was = gameObject.activeInHierarchy;
			var pos = position;
			Detach();
			_parent = parent;
			parent?.children.Add(this);
			if (worldPositionStays) position = pos;
			if (was != gameObject.activeInHierarchy) gameObject.Propagate(!was);
		}

		internal void Detach()
		{
			_parent?.children.Remove(this);
			_parent = null;
		}

		public void SetSiblingIndex(int index)
		{
			if (_parent is null) return;
			_parent.children.Remove(this);
			_parent.children.Insert(Math.Clamp(index, 0, _parent.children.Count), this);
		}
	}
}

// Stand-in for Unity: UnityEngine.Object with fake null, deferred Destroy, DontDestroyOnLoad and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		[NonSerialized] internal bool destroyed;
		[NonSerialized] private string _name;

		public virtual string name { get => _name; set => _name = value; }

		public static implicit operator bool(Object o) => o is not null && !o.destroyed;
		public static bool operator ==(Object a, Object b) => a ? ReferenceEquals(a, b) : !b;
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => (other is null || other is Object) && this == (Object)other;
		public override int GetHashCode() => RuntimeHelpers.GetHashCode(this);
		public override string ToString() => $"{name} ({GetType().FullName})";

		public static void Destroy(Object obj, float t = 0f) => EngineLoop.Destroy(obj, t);

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			// For a child object, this stub keeps its whole hierarchy from the root. Unity only
			// logs a warning and keeps nothing unless the target is on a root object.
			if (go) go.transform.root.gameObject.keep = true;
		}

		/// <summary>Clones a GameObject hierarchy (or the one holding a component, or an asset): new components
		/// through their constructors, serialized fields copied, references into the hierarchy remapped.</summary>
		public static T Instantiate<T>(T original, Transform parent = null, bool instantiateInWorldSpace = false) where T : Object
		{
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var src = original as GameObject ?? (original as Component)?.gameObject;
			if (src is null)
			{
				var copy = (Object)Activator.CreateInstance(original.GetType(), true);
				CopyFields(original, copy, map);
				copy.name = original.name + "(Clone)";
				return (T)copy;
			}
			var comps = new List<Component>();
			var root = Clone(src, map, comps);
			foreach (var c in comps)
			{
				(c as ISerializationCallbackReceiver)?.OnBeforeSerialize();
				CopyFields(c, map[c], map);
				(map[c] as ISerializationCallbackReceiver)?.OnAfterDeserialize();
			}
			root.name = src.name + "(Clone)";
			root.transform.SetParent(parent, instantiateInWorldSpace);
			if (root.activeInHierarchy) root.Propagate(true);
			return (T)map[original];
		}

		private static GameObject Clone(GameObject s, Dictionary<object, object> map, List<Component> comps)
		{
			var g = new GameObject(s.name, s.transform.GetType()) { tag = s.tag };
			g.activeSelf = s.activeSelf;
			map[s] = g;
			foreach (var c in s.components)
			{
				map[c] = c is Transform ? g.transform : g.Add(c.GetType());
				comps.Add(c);
			}
			foreach (var child in s.transform.children)
				Clone(child.gameObject, map, comps).transform.SetParent(g.transform, false);
			return g;
		}

		private static void CopyFields(object s, object d, Dictionary<object, object> map)
		{
			for (var t = s.GetType(); t != null; t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly && Serializable(f.FieldType)
						&& (f.IsPublic || f.IsDefined(typeof(SerializeField)) || t.Assembly == typeof(Object).Assembly))
						f.SetValue(d, CopyValue(f.GetValue(s), map));
		}

		internal static bool Serializable(Type t) =>
			t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
			|| (t.IsArray ? t.GetArrayRank() == 1 && Serializable(t.GetElementType())
				: t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? Serializable(t.GetGenericArguments()[0])
				: !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t) && !t.Assembly.GetName().Name.StartsWith("System")
					&& (t.IsDefined(typeof(SerializableAttribute), false) || t.IsValueType && t.Assembly == typeof(Object).Assembly));

		private static object CopyValue(object v, Dictionary<object, object> map)
		{
			switch (v)
			{
				case null: case string: return v;
				case Object o: return map.TryGetValue(o, out var c) ? c : o;
				case Array a:
					var na = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
					for (int i = 0; i < a.Length; i++) na.SetValue(CopyValue(a.GetValue(i), map), i);
					return na;
				case IList l:
					var nl = (IList)Activator.CreateInstance(v.GetType());
					foreach (var x in l) nl.Add(CopyValue(x, map));
					return nl;
			}
			var t = v.GetType();
			if (t.IsPrimitive || t.IsEnum) return v;
			var d = t.IsValueType ? v : t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
				? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
			CopyFields(v, d, map);
			return d;
		}
	}
}

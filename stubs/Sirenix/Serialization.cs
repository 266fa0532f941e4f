// Stand-in for Odin Serializer (Sirenix.Serialization): stores the fields Unity would not serialize as JSON beside the Unity objects they reference.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Sirenix.Serialization
{
	/// <summary>Kept by Unity (so Instantiate copies it and remaps ReferencedUnityObjects into the clone).</summary>
	[Serializable]
	public struct SerializationData
	{
		public string SerializedBytesString;
		public List<Object> ReferencedUnityObjects;
	}

	public interface ISupportsPrefabSerialization
	{
		SerializationData SerializationData { get; set; }
	}

	public static class UnitySerializationUtility
	{
		public static void SerializeUnityObject(Object unityObject, ref SerializationData data)
		{
			var refs = new List<Object>();
			var node = new JsonObject();
			foreach (var f in OdinFields(unityObject.GetType()))
				node[f.Name] = Write(f.GetValue(unityObject), refs);
			// The JSON written here uses this stub's own "t"/"v" layout. Odin's serializer keeps
			// its data in its own binary or JSON format, which uses "$"-prefixed entries, so data
			// from either one cannot be read by the other.
			data.SerializedBytesString = node.ToJsonString();
			data.ReferencedUnityObjects = refs;
		}

		public static void DeserializeUnityObject(Object unityObject, ref SerializationData data)
		{
			if (string.IsNullOrEmpty(data.SerializedBytesString)) return;
			var node = (JsonObject)JsonNode.Parse(data.SerializedBytesString);
			foreach (var f in OdinFields(unityObject.GetType()))
				if (node.TryGetPropertyValue(f.Name, out var value))
					f.SetValue(unityObject, Read(value, data.ReferencedUnityObjects));
		}

		/// <summary>The script's public or [SerializeField] fields whose type Unity does not serialize.</summary>
		private static IEnumerable<FieldInfo> OdinFields(Type type) =>
			Fields(type).Where(f => !Object.Serializable(f.FieldType));

		private static IEnumerable<FieldInfo> Fields(Type type)
		{
			for (var t = type; t != null && t.Assembly != typeof(Object).Assembly && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute)))
						yield return f;
		}

		private static bool Simple(Type t) => t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal);

		/// <summary>A Unity object becomes its index in refs; any other value {"t": type, "v": value, items or fields}.</summary>
		private static JsonNode Write(object value, List<Object> refs)
		{
			if (value is null) return null;
			if (value is Object o)
			{
				refs.Add(o);
				return refs.Count - 1;
			}
			// Each occurrence of a non-Unity object is written as a separate copy, so two fields
			// that share one object read back as two distinct objects; Odin's serializer keeps
			// such shared references.
			var t = value.GetType();
			JsonNode v = Simple(t) ? JsonSerializer.SerializeToNode(value, t)
				: value is IDictionary d ? new JsonArray(d.Keys.Cast<object>().Select(k => (JsonNode)new JsonArray(Write(k, refs), Write(d[k], refs))).ToArray())
				: value is IList l ? new JsonArray(l.Cast<object>().Select(x => Write(x, refs)).ToArray())
				: new JsonObject(Fields(t).Select(f => KeyValuePair.Create(f.Name, Write(f.GetValue(value), refs))));
			return new JsonObject { ["t"] = t.AssemblyQualifiedName, ["v"] = v };
		}

		private static object Read(JsonNode node, List<Object> refs)
		{
			if (node is null) return null;
			if (node is JsonValue) return refs[(int)node];
			var t = Type.GetType((string)node["t"], true);
			var v = node["v"];
			if (Simple(t)) return v.Deserialize(t);
			if (t.IsArray)
			{
				var items = v.AsArray();
				var array = Array.CreateInstance(t.GetElementType(), items.Count);
				for (int i = 0; i < items.Count; i++) array.SetValue(Read(items[i], refs), i);
				return array;
			}
			var o = t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) != null
				? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
			if (o is IDictionary d)
				foreach (var pair in v.AsArray()) d[Read(pair[0], refs)] = Read(pair[1], refs);
			else if (o is IList l)
				foreach (var x in v.AsArray()) l.Add(Read(x, refs));
			else
				foreach (var f in Fields(t)) f.SetValue(o, Read(v[f.Name], refs));
			return o;
		}
	}
}

// Stand-in for Unity: JsonUtility over System.Text.Json, filling public and [SerializeField] fields (no properties).
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
	public static class JsonUtility
	{
		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
		{
			TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { OnlySerializedFields } }
		};

		/// <summary>
		/// Unlike Unity's FromJson, this one does not call OnAfterDeserialize on an
		/// ISerializationCallbackReceiver.
		/// </summary>
		public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, Options);

		private static void OnlySerializedFields(JsonTypeInfo info)
		{
			if (info.Kind != JsonTypeInfoKind.Object) return;
			info.Properties.Clear();
			for (var t = info.Type; t != null && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if ((f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)) && !f.IsInitOnly)
					{
						var p = info.CreateJsonPropertyInfo(f.FieldType, f.Name);
						p.Get = f.GetValue;
						p.Set = f.SetValue;
						info.Properties.Add(p);
					}
		}
	}
}

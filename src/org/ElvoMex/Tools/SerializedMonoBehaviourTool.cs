/*
 * MonoBehaviourTool base with the same Odin serialization bridge. serializationData holds what
 * Odin writes, OnAfterDeserialize runs once Odin has restored the fields, and OnBeforeSerialize
 * runs before Odin saves them.
 */
using org.ElvoMex.Core;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using Sirenix.Utilities;
using UnityEngine;

namespace org.ElvoMex.Tools
{
	public abstract class SerializedMonoBehaviourTool : MonoBehaviourTool, ISerializationCallbackReceiver, ISupportsPrefabSerialization
	{
		[SerializeField, HideInInspector] SerializationData serializationData;

		SerializationData ISupportsPrefabSerialization.SerializationData
		{
			get { return serializationData; }
			set { serializationData = value; }
		}

		void ISerializationCallbackReceiver.OnAfterDeserialize()
		{
			// SafeIsUnityNull also catches destroyed objects, which a plain null check misses;
			// they are skipped.
			if (this.SafeIsUnityNull()) return;
            
			UnitySerializationUtility.DeserializeUnityObject(this, ref serializationData);

			OnAfterDeserialize();
		}

		void ISerializationCallbackReceiver.OnBeforeSerialize()
		{
			if (this.SafeIsUnityNull()) return;

			OnBeforeSerialize();

			UnitySerializationUtility.SerializeUnityObject(this, ref serializationData);

		}

		protected virtual void OnAfterDeserialize() { }

		protected virtual void OnBeforeSerialize() { }
	}
}

/*
 * Binder base that adds Odin serialization. Unity's callbacks are relayed to
 * UnitySerializationUtility, which stores extra data in serializationData, and subclasses get
 * hooks that run after deserializing and before serializing.
 */
using org.ElvoMex.Core;
using Sirenix.Serialization;
using Sirenix.Utilities;
using UnityEngine;

namespace org.ElvoMex.Tools
{
	public abstract class SerializedBinder : Binder, ISerializationCallbackReceiver, ISupportsPrefabSerialization
	{
		[SerializeField, HideInInspector] SerializationData serializationData;

		SerializationData ISupportsPrefabSerialization.SerializationData
		{
			get { return serializationData; }
			set { serializationData = value; }
		}

		void ISerializationCallbackReceiver.OnAfterDeserialize()
		{
			// Objects that Unity reports as destroyed are skipped.
			if (this.SafeIsUnityNull()) return;
            
			UnitySerializationUtility.DeserializeUnityObject(this, ref serializationData);

			OnAfterDeserialize();
		}

		void ISerializationCallbackReceiver.OnBeforeSerialize()
		{
			if (this.SafeIsUnityNull()) return;

			// The hook runs before Odin writes, so any state it sets up is saved.
			OnBeforeSerialize();

			UnitySerializationUtility.SerializeUnityObject(this, ref serializationData);

		}

		protected virtual void OnAfterDeserialize() { }

		protected virtual void OnBeforeSerialize() { }
	}
}

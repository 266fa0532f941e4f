// Stand-in for Unity: AnimationCurve (Hermite between keys, clamped outside them) and Keyframe.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Keyframe
	{
		public Keyframe(float time, float value) : this(time, value, 0f, 0f, 1f / 3f, 1f / 3f) { }

		public Keyframe(float time, float value, float inTangent, float outTangent, float inWeight, float outWeight)
		{
			this.time = time;
			this.value = value;
			this.inTangent = inTangent;
			this.outTangent = outTangent;
			this.inWeight = inWeight;
			this.outWeight = outWeight;
		}

		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
		public float inWeight { get; set; }
		public float outWeight { get; set; }
	}

	[Serializable]
	public class AnimationCurve
	{
		private List<Keyframe> _keys = new List<Keyframe>();

		public AnimationCurve(params Keyframe[] keys) => this.keys = keys;

		/// <summary>A sorted copy; setting it replaces every key.</summary>
		public Keyframe[] keys
		{
			get => _keys.ToArray();
			set
			{
				_keys = new List<Keyframe>(value);
				_keys.Sort((a, b) => a.time.CompareTo(b.time));
			}
		}

		/// <summary>Inserts the key in time order; -1 when a key already has that time.</summary>
		public int AddKey(Keyframe key)
		{
			int i = _keys.FindIndex(k => k.time >= key.time);
			if (i >= 0 && _keys[i].time == key.time) return -1;
			if (i < 0) i = _keys.Count;
			_keys.Insert(i, key);
			return i;
		}

		public void RemoveKey(int index) => _keys.RemoveAt(index);

		public float Evaluate(float time)
		{
			if (_keys.Count == 0) return 0f;
			if (time <= _keys[0].time) return _keys[0].value;
			var last = _keys[_keys.Count - 1];
			if (time >= last.time) return last.value;
			int i = _keys.FindIndex(k => k.time > time);
			Keyframe k0 = _keys[i - 1], k1 = _keys[i];
			if (float.IsInfinity(k0.outTangent) || float.IsInfinity(k1.inTangent)) return k0.value;
			// inWeight and outWeight never enter this formula, so every segment is plain Hermite;
			// Unity uses the weights for keys in weighted mode.
			float dt = k1.time - k0.time, s = (time - k0.time) / dt, s2 = s * s, s3 = s2 * s;
			return (2 * s3 - 3 * s2 + 1) * k0.value + (s3 - 2 * s2 + s) * k0.outTangent * dt
				+ (-2 * s3 + 3 * s2) * k1.value + (s3 - s2) * k1.inTangent * dt;
		}
	}
}

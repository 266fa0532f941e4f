// Stand-in for Unity: the components that draw, kept as plain state (nothing is rendered).
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera on an active object tagged "MainCamera", or null.</summary>
		public static Camera main =>
			EngineLoop.objects.Find(g => g.tag == "MainCamera" && g.activeInHierarchy && g.GetComponent<Camera>() is { enabled: true })?.GetComponent<Camera>();
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera { get; set; }
		public bool overrideSorting { get; set; }
		public int sortingOrder { get; set; }
	}

	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
	}

	public class Animator : Behaviour
	{
		private readonly Dictionary<int, bool> _bools = new Dictionary<int, bool>();

		/// <summary>A stable id for a parameter name (FNV-1a).</summary>
		public static int StringToHash(string name)
		{
			uint h = 2166136261;
			foreach (char c in name) h = (h ^ c) * 16777619;
			return (int)h;
		}

		public void SetBool(int id, bool value) => _bools[id] = value;
		public bool GetBool(int id) => _bools.TryGetValue(id, out var v) && v;
	}

	public sealed class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Clear() { }
	}
}

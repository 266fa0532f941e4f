// Stand-in for Unity: asset objects (ScriptableObject, Material, Sprite), made by the host as a project's assets would be.
using System;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject => (T)Activator.CreateInstance(typeof(T), true);
	}

	public class Material : Object
	{
		public Vector2 mainTextureOffset { get; set; }
	}

	public sealed class Sprite : Object { }
}

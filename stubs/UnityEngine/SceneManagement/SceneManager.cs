// Stand-in for Unity: scenes. A load completes at the start of the next frame: the objects not kept by
// DontDestroyOnLoad are destroyed, then activeSceneChanged and sceneLoaded are raised (a host builds the
// new scene's objects in its sceneLoaded handler).
using System;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		internal Scene(string name) => this.name = name;
		public string name { get; }
	}

	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		private static Scene _active = new Scene("");
		private static string _pending;

		public static event UnityAction<Scene, Scene> activeSceneChanged;
		public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

		public static Scene GetActiveScene() => _active;

		public static void LoadScene(string sceneName) => _pending = sceneName;

		internal static void LoadPending()
		{
			if (_pending == null) return;
			var old = _active;
			_active = new Scene(_pending);
			_pending = null;
			foreach (var g in EngineLoop.objects.ToArray())
				if (g && g.transform.parent is null && !g.keep) g.Kill();
			try
			{
				activeSceneChanged?.Invoke(old, _active);
				sceneLoaded?.Invoke(_active, LoadSceneMode.Single);
			}
			catch (Exception e) { Debug.LogException(e); }
		}

		internal static void Reset()
		{
			_active = new Scene("");
			_pending = null;
		}
	}
}

// Stand-in for Unity: the player loop that a host runs (lifecycle, coroutines, destroys, main-thread queue).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static readonly List<(Object obj, float at)> Doomed = new List<(Object, float)>();
		private static readonly ConcurrentQueue<Action> Queue = new ConcurrentQueue<Action>();

		/// <summary>Thread-safe: the action runs on the main thread at the start of the next frame.</summary>
		public static void Post(Action action) => Queue.Enqueue(action);

		/// <summary>One frame: main-thread queue, pending scene load, Start of new components, Update,
		/// coroutines, layout, then the destroys that are due.</summary>
		public static void Frame(float deltaTime = 1f / 60f)
		{
			Time.Advance(deltaTime);
			for (int n = Queue.Count; n > 0 && Queue.TryDequeue(out var action); n--)
			{
				try { action(); }
				catch (Exception e) { Debug.LogException(e); }
			}
			SceneManager.LoadPending();
			foreach (var m in behaviours.ToArray())
				if (m && !m.started && m.isActiveAndEnabled)
				{
					m.started = true;
					m.Send("Start");
				}
			foreach (var m in behaviours.ToArray())
				if (m && m.started && m.isActiveAndEnabled) m.Send("Update");
			foreach (var c in coroutines.ToArray())
				if (!c.done && c.frame < Time.frameCount) c.Step();
			coroutines.RemoveAll(c => c.done);
			try { UI.LayoutRebuilder.Rebuild(behaviours.OfType<UI.LayoutGroup>()); }
			catch (Exception e) { Debug.LogException(e); }
			var due = Doomed.FindAll(d => d.at <= Time.time);
			Doomed.RemoveAll(d => d.at <= Time.time);
			foreach (var d in due) Kill(d.obj);
		}

		public static void RunFrames(int count, float deltaTime = 1f / 60f)
		{
			for (int i = 0; i < count; i++) Frame(deltaTime);
		}

		/// <summary>Simulated time, as fast as possible.</summary>
		public static void Run(float seconds, float deltaTime = 1f / 60f) => RunFrames((int)Math.Round(seconds / deltaTime), deltaTime);

		/// <summary>Sleeps between frames so that they follow the wall clock.</summary>
		public static void RunRealtime(float seconds, float deltaTime = 1f / 60f)
		{
			var clock = Stopwatch.StartNew();
			for (int i = 1; clock.Elapsed.TotalSeconds < seconds; i++)
			{
				Frame(deltaTime);
				var wait = i * deltaTime - clock.Elapsed.TotalSeconds;
				if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
			}
		}

		/// <summary>Sends OnApplicationFocus to the active components.</summary>
		public static void Focus(bool hasFocus)
		{
			foreach (var m in behaviours.ToArray())
				if (m && m.isActiveAndEnabled) m.Send("OnApplicationFocus", hasFocus);
		}

		/// <summary>Destroys every object now and resets time and the scene (for tests).</summary>
		public static void Reset()
		{
			foreach (var g in objects.ToArray())
				if (g.transform.parent is null) g.Kill();
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			Doomed.Clear();
			Queue.Clear();
			Time.Reset();
			SceneManager.Reset();
		}

		internal static void Destroy(Object obj, float t)
		{
			if (obj) Doomed.Add((obj, Time.time + t));
		}

		private static void Kill(Object obj)
		{
			switch (obj)
			{
				case GameObject g: g.Kill(); break;
				case Component c: if (c) c.Kill(); break;
				default: obj.destroyed = true; break;
			}
		}
	}
}

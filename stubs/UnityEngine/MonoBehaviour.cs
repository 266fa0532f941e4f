// Stand-in for Unity: MonoBehaviour, with its messages found by reflection and its coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		private static readonly Dictionary<(Type, string), MethodInfo> Messages = new Dictionary<(Type, string), MethodInfo>();
		[NonSerialized] internal bool awoken, started, onEnabled;
		[NonSerialized] internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		/// <summary>Calls the message method declared in this class or a base (any access); a fault is logged.</summary>
		internal void Send(string message, params object[] args)
		{
			MethodInfo method;
			lock (Messages)
				if (!Messages.TryGetValue((GetType(), message), out method))
				{
					for (var t = GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
						method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
							.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == args.Length);
					Messages[(GetType(), message)] = method;
				}
			if (method == null) return;
			try
			{
				// Any message that returns IEnumerator, including Awake and OnEnable, is run as a
				// coroutine here. Unity runs Start that way, but not Awake or OnEnable.
				if (method.Invoke(this, args) is IEnumerator routine) StartCoroutine(routine);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		internal void Activate()
		{
			if (!awoken)
			{
				awoken = true;
				Send("Awake");
			}
			if (enabled && !onEnabled && !destroyed && gameObject.activeInHierarchy)
			{
				onEnabled = true;
				Send("OnEnable");
			}
		}

		internal void Deactivate(bool stopCoroutines)
		{
			if (stopCoroutines) StopAllCoroutines();
			if (!onEnabled) return;
			onEnabled = false;
			Send("OnDisable");
		}

		internal override void Kill()
		{
			Deactivate(true);
			if (awoken) Send("OnDestroy");
			base.Kill();
			EngineLoop.behaviours.Remove(this);
		}

		/// <summary>Runs the routine up to its first yield now, then once a frame from the player loop.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.LogError($"Coroutine couldn't be started because the game object '{name}' is inactive!");
				return null;
			}
			var c = new Coroutine(this, routine);
			coroutines.Add(c);
			EngineLoop.coroutines.Add(c);
			c.Step();
			return c;
		}

		public void StopCoroutine(Coroutine routine) => routine?.Stop();

		public void StopCoroutine(IEnumerator routine) => coroutines.Find(c => c.root == routine)?.Stop();

		public void StopAllCoroutines()
		{
			foreach (var c in coroutines.ToArray()) c.Stop();
		}
	}
}

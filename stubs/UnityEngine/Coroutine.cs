// Stand-in for Unity: coroutines and the instructions they yield.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	/// <summary>An operation that finishes off the main thread; a coroutine yielding it waits for isDone.</summary>
	public class AsyncOperation : YieldInstruction
	{
		private volatile bool _isDone;
		public bool isDone { get => _isDone; internal set => _isDone = value; }
	}

	/// <summary>A running coroutine: a stack of iterators (nested IEnumerators) and what the top one waits for.</summary>
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		internal readonly IEnumerator root;
		private readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
		private object _wait;
		private float _until;
		internal int frame;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			root = routine;
			_stack.Push(routine);
		}

		internal void Step()
		{
			frame = Time.frameCount;
			try
			{
				while (!done)
				{
					if (_wait is WaitForSeconds && Time.time < _until || _wait is AsyncOperation { isDone: false } || _wait is Coroutine { done: false })
						return;
					_wait = null;
					var top = _stack.Peek();
					if (!top.MoveNext())
					{
						_stack.Pop();
						if (_stack.Count == 0) Stop();
						continue;
					}
					if (top.Current is IEnumerator nested)
					{
						_stack.Push(nested);
						continue;
					}
					_wait = top.Current;
					if (_wait is WaitForSeconds w) _until = Time.time + w.seconds;
					return;
				}
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				Stop();
			}
		}

		internal void Stop()
		{
			done = true;
			owner.coroutines.Remove(this);
		}
	}
}

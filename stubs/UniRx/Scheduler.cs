// Stand-in for UniRx: Scheduler.ThreadPool (System.Reactive's) and Scheduler.MainThread, run by the player loop in its (scaled) time.
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using UnityEngine;

namespace UniRx
{
	public static class Scheduler
	{
		public static IScheduler ThreadPool => ThreadPoolScheduler.Instance;

		/// <summary>Actions go through EngineLoop.Post and run in the first frame whose Time.time reaches their due time.</summary>
		public static IScheduler MainThread { get; } = new MainThreadScheduler();

		private sealed class MainThreadScheduler : IScheduler
		{
			public DateTimeOffset Now => DateTimeOffset.UtcNow;

			public IDisposable Schedule<TState>(TState state, Func<IScheduler, TState, IDisposable> action) => Schedule(state, TimeSpan.Zero, action);

			public IDisposable Schedule<TState>(TState state, DateTimeOffset dueTime, Func<IScheduler, TState, IDisposable> action) =>
				Schedule(state, dueTime - Now, action);

			public IDisposable Schedule<TState>(TState state, TimeSpan dueTime, Func<IScheduler, TState, IDisposable> action)
			{
				var result = new SerialDisposable();
				var due = Time.time + (float)dueTime.TotalSeconds;
				void Run()
				{
					if (result.IsDisposed) return;
					if (Time.time < due) EngineLoop.Post(Run);
					else result.Disposable = action(this, state);
				}
				EngineLoop.Post(Run);
				return result;
			}
		}
	}
}

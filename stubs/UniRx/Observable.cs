// Stand-in for UniRx: Observable, handing on to System.Reactive; time-based operators run on Scheduler.MainThread as in UniRx.
using System;
using System.Collections;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;
using UnityEngine;
using Rx = System.Reactive.Linq.Observable;

namespace UniRx
{
	public static class Observable
	{
		public static IObservable<T> Create<T>(Func<IObserver<T>, IDisposable> subscribe) => Rx.Create(subscribe);
		public static IObservable<Unit> Start(Action action) => Rx.Select(Rx.Start(action, Scheduler.ThreadPool), _ => Unit.Default);
		public static IObservable<T> Start<T>(Func<T> function) => Rx.Start(function, Scheduler.ThreadPool);
		public static IObservable<T> Return<T>(T value) => Rx.Return(value);
		public static IObservable<T> Throw<T>(Exception error) => Rx.Throw<T>(error);
		public static IObservable<long> Interval(TimeSpan period) => Rx.Interval(period, Scheduler.MainThread);
		public static IObservable<long> Timer(TimeSpan dueTime) => Rx.Timer(dueTime, Scheduler.MainThread);

		/// <summary>One Unit when every source has completed (at once for none).</summary>
		public static IObservable<Unit> WhenAll(params IObservable<Unit>[] sources) => Rx.Select(Rx.LastOrDefaultAsync(Rx.Merge(sources)), _ => Unit.Default);

		/// <summary>Each subscription runs the coroutine on the main thread (from the next frame); disposing it cancels the token.</summary>
		public static IObservable<T> FromCoroutine<T>(Func<IObserver<T>, CancellationToken, IEnumerator> coroutine) => new FromCoroutineObservable<T>(coroutine);

		public static IObservable<TR> Select<T, TR>(this IObservable<T> source, Func<T, TR> selector) => Rx.Select(source, selector);
		public static IObservable<TR> SelectMany<T, TR>(this IObservable<T> source, Func<T, IObservable<TR>> selector) => Rx.SelectMany(source, selector);
		public static IObservable<T> Where<T>(this IObservable<T> source, Func<T, bool> predicate) => Rx.Where(source, predicate);
		public static IObservable<T> Take<T>(this IObservable<T> source, int count) => Rx.Take(source, count);
		public static IObservable<T> Timeout<T>(this IObservable<T> source, TimeSpan dueTime) => Rx.Timeout(source, dueTime, Scheduler.MainThread);
		public static IObservable<T> Do<T>(this IObservable<T> source, Action<T> onNext) => Rx.Do(source, onNext);
		public static IObservable<T> ObserveOn<T>(this IObservable<T> source, IScheduler scheduler) => Rx.ObserveOn(source, scheduler);
		public static IObservable<T> ObserveOnMainThread<T>(this IObservable<T> source) => Rx.ObserveOn(source, Scheduler.MainThread);
		public static T Wait<T>(this IObservable<T> source) => Rx.Wait(source);

		/// <summary>As in UniRx the coroutine gets the subscriber's own observer, so it still reports after a dispose (a cancel error).</summary>
		private sealed class FromCoroutineObservable<T> : IObservable<T>
		{
			private readonly Func<IObserver<T>, CancellationToken, IEnumerator> _coroutine;

			public FromCoroutineObservable(Func<IObserver<T>, CancellationToken, IEnumerator> coroutine) => _coroutine = coroutine;

			public IDisposable Subscribe(IObserver<T> observer)
			{
				var cancel = new CancellationDisposable();
				// UniRx starts the coroutine at once when subscribed on the main thread; this stub
				// always posts it, so it first runs in a later frame.
				EngineLoop.Post(() => CoroutineRunner.Instance.StartCoroutine(_coroutine(observer, cancel.Token)));
				return cancel;
			}
		}

		private sealed class CoroutineRunner : MonoBehaviour
		{
			private static CoroutineRunner _instance;

			internal static CoroutineRunner Instance
			{
				get
				{
					if (_instance == null)
					{
						var go = new GameObject("MainThreadDispatcher");
						DontDestroyOnLoad(go);
						_instance = go.AddComponent<CoroutineRunner>();
					}
					return _instance;
				}
			}
		}
	}
}

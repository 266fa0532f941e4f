// Stand-in for UniRx: CompositeDisposable and Disposable, handing on to System.Reactive's.
using System;

namespace UniRx
{
	public sealed class CompositeDisposable : IDisposable
	{
		private readonly System.Reactive.Disposables.CompositeDisposable _items = new System.Reactive.Disposables.CompositeDisposable();

		public void Clear() => _items.Clear();

		public void Dispose() => _items.Dispose();
	}

	public static class Disposable
	{
		public static IDisposable Empty => System.Reactive.Disposables.Disposable.Empty;
	}
}

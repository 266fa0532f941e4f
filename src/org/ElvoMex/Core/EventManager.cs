/*
 * Keeps, per event name, the handlers in the order they were bound, each wrapped in a closure that
 * unpacks an object array into its typed parameters. Invoke runs the wrappers, and UnBind finds a
 * binding again by its original delegate.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Core.Utils;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// Named events. Invoke hands its arguments in order to every handler bound to the name;
    /// a handler takes as many as it has parameters (missing ones are default).
    /// </summary>
    public class EventManager
    {
        /// <summary>
        /// Each pair holds the delegate as it was bound, which UnBind compares against, and the
        /// wrapper that Invoke calls.
        /// </summary>
        private readonly Dictionary<string, List<KeyValuePair<Delegate, Action<object[]>>>> _events =
            new Dictionary<string, List<KeyValuePair<Delegate, Action<object[]>>>>();

        #region Bind

        public void Bind(string name, DEventMethod handler) => Add(name, handler, a => handler());

        /// <summary>
        /// Example: Invoke("x", 5, "a") on a handler bound as Bind&lt;int&gt; passes
        /// Cast&lt;int&gt;(5), and the extra "a" is ignored.
        /// </summary>
        public void Bind<T>(string name, DEventMethod<T> handler) => Add(name, handler, a => handler(Arg<T>(a, 0)));

        public void Bind<T1, T2>(string name, DEventMethod<T1, T2> handler) =>
            Add(name, handler, a => handler(Arg<T1>(a, 0), Arg<T2>(a, 1)));

        public void Bind<T1, T2, T3>(string name, DEventMethod<T1, T2, T3> handler) =>
            Add(name, handler, a => handler(Arg<T1>(a, 0), Arg<T2>(a, 1), Arg<T3>(a, 2)));

        public void Bind<T1, T2, T3, T4>(string name, DEventMethod<T1, T2, T3, T4> handler) =>
            Add(name, handler, a => handler(Arg<T1>(a, 0), Arg<T2>(a, 1), Arg<T3>(a, 2), Arg<T4>(a, 3)));

        public void Bind<T1, T2, T3, T4, T5>(string name, DEventMethod<T1, T2, T3, T4, T5> handler) =>
            Add(name, handler, a => handler(Arg<T1>(a, 0), Arg<T2>(a, 1), Arg<T3>(a, 2), Arg<T4>(a, 3), Arg<T5>(a, 4)));

        #endregion

        #region UnBind

        public void UnBind(string name, DEventMethod handler) => Remove(name, handler);

        public void UnBind<T>(string name, DEventMethod<T> handler) => Remove(name, handler);

        public void UnBind<T1, T2>(string name, DEventMethod<T1, T2> handler) => Remove(name, handler);

        public void UnBind<T1, T2, T3>(string name, DEventMethod<T1, T2, T3> handler) => Remove(name, handler);

        public void UnBind<T1, T2, T3, T4>(string name, DEventMethod<T1, T2, T3, T4> handler) => Remove(name, handler);

        public void UnBind<T1, T2, T3, T4, T5>(string name, DEventMethod<T1, T2, T3, T4, T5> handler) =>
            Remove(name, handler);

        #endregion

        public void Invoke(string name, params object[] args)
        {
            if (!_events.TryGetValue(name, out var handlers)) return;
            // An explicit null array arrives here as null; the empty array then gives every
            // handler default arguments.
            args ??= Array.Empty<object>();
            // Iterates a copy, so handlers may bind or unbind during the call: a handler added now
            // is first called on the next Invoke, and one removed now still runs this time.
            foreach (var handler in handlers.ToArray())
                handler.Value(args);
        }

        private void Add(string name, Delegate handler, Action<object[]> call)
        {
            if (!_events.TryGetValue(name, out var handlers))
                _events[name] = handlers = new List<KeyValuePair<Delegate, Action<object[]>>>();
            // Duplicates are kept: the same handler bound twice runs twice per Invoke and needs
            // two UnBind calls to go away.
            handlers.Add(new KeyValuePair<Delegate, Action<object[]>>(handler, call));
        }

        /// <summary>Removes one binding of an equal delegate (same method and target).</summary>
        private void Remove(string name, Delegate handler)
        {
            if (!_events.TryGetValue(name, out var handlers)) return;
            // Only the first equal binding is removed; an unknown name or handler is ignored.
            int i = handlers.FindIndex(h => h.Key.Equals(handler));
            if (i >= 0) handlers.RemoveAt(i);
        }

        /// <summary>
        /// A position past the supplied arguments yields default(T), for example null for a string
        /// parameter.
        /// </summary>
        private static T Arg<T>(object[] args, int i) => i < args.Length ? StaticUtils.Cast<T>(args[i]) : default;
    }
}

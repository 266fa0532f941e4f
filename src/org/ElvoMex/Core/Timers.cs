using System;
using System.Collections.Generic;

namespace org.ElvoMex.Core
{
    /// <summary>
    /// The delayed (one-shot) and repeated actions of a tool or a state, advanced by its update.
    /// </summary>
    internal class Timers
    {
        private class Timer
        {
            public Action Action;
            public float Interval;
            public float Delay;
            public bool Once;
            public float Elapsed;
            public float Next;
            public bool Done;
        }

        private readonly List<Timer> _timers = new List<Timer>();
        private int _run;

        /// <summary>The first call comes after delay seconds (a negative delay: on the first update).</summary>
        public void Add(Action action, float interval, float delay, bool once) =>
            _timers.Add(new Timer { Action = action, Interval = interval, Delay = delay, Once = once, Next = delay });

        /// <summary>Starts every timer from zero.</summary>
        public void Restart()
        {
            Stop();
            foreach (var timer in _timers)
            {
                timer.Elapsed = 0;
                timer.Next = timer.Delay;
                timer.Done = false;
            }
        }

        /// <summary>Ends an update in progress.</summary>
        public void Stop() => _run++;

        public void Update(float deltaTime)
        {
            int run = _run;
            for (int i = 0, count = _timers.Count; i < count && run == _run; i++)
            {
                var timer = _timers[i];
                if (timer.Done) continue;
                timer.Elapsed += deltaTime;
                if (timer.Elapsed < timer.Next) continue;
                timer.Done = timer.Once;
                timer.Next += timer.Interval;
                if (timer.Next < timer.Elapsed)
                    timer.Next = timer.Elapsed + timer.Interval;
                timer.Action();
            }
        }
    }
}

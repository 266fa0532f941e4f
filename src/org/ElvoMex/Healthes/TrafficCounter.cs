/*
 * Counts bytes in a sliding time window and in total. Add and every Bytes read drop entries older
 * than the window, which keeps _bytes equal to the queue's sum, and all of it runs under the
 * queue's lock.
 */
using System;
using System.Collections.Generic;

namespace org.ElvoMex.Healthes
{
    /// <summary>
    /// Bytes over the last seconds of a window and in total (thread-safe).
    /// </summary>
    public class TrafficCounter
    {
        private readonly Queue<(DateTime time, int bytes)> _window = new Queue<(DateTime, int)>();
        private readonly int _windowSeconds;
        private long _bytes;
        private long _totalBytes;

        public TrafficCounter(int windowSeconds)
        {
            _windowSeconds = windowSeconds;
        }

        public long Bytes
        {
            get { lock (_window) { Trim(DateTime.Now); return _bytes; } }
        }

        /// <summary>
        /// Max guards against a zero window; a 5 s window holding 200 bytes gives 40.
        /// </summary>
        public long BytesPerSecond => Bytes / Math.Max(1, _windowSeconds);

        public long TotalBytes
        {
            get { lock (_window) return _totalBytes; }
        }

        public void Add(int bytes)
        {
            var now = DateTime.Now;
            lock (_window)
            {
                _window.Enqueue((now, bytes));
                _bytes += bytes;
                _totalBytes += bytes;
                Trim(now);
            }
        }

        private void Trim(DateTime now)
        {
            // Only strictly older entries go: with a 5 s window, an entry added at 0 s survives a
            // read at 5 s and is gone at 6 s.
            while (_window.Count > 0 && (now - _window.Peek().time).TotalSeconds > _windowSeconds)
                _bytes -= _window.Dequeue().bytes;
        }
    }
}

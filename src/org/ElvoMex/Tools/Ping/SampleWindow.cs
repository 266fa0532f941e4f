/*
 * Keeps the most recent values, at most size of them, under a lock. Average and Max read them and
 * give 0 when empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace org.ElvoMex.Tools.Ping
{
    /// <summary>
    /// Average and maximum of the last values added (thread-safe).
    /// </summary>
    public class SampleWindow
    {
        private readonly Queue<long> _values = new Queue<long>();
        private readonly int _size;

        public SampleWindow(int size)
        {
            _size = size;
        }

        public void Add(long value)
        {
            lock (_values)
            {
                _values.Enqueue(value);
                // With size 3, adding 10, 20, 30 and 40 leaves 20, 30 and 40: average 30, max 40.
                if (_values.Count > _size)
                    _values.Dequeue();
            }
        }

        protected double Average
        {
            get { lock (_values) return _values.Count == 0 ? 0 : _values.Average(); }
        }

        protected long Max
        {
            get { lock (_values) return _values.Count == 0 ? 0 : _values.Max(); }
        }
    }
}

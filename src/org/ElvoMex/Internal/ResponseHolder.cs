using System;
using System.Threading;
using Google.Protobuf;

namespace org.ElvoMex.Internal
{
    /// <summary>
    /// A pending request's subscriber and times; it takes one response (the answer or the expired one).
    /// </summary>
    public class ResponseHolder<T> where T : IMessage<T>, new()
    {
        private IObserver<T> _observer;

        public DateTime CreatedAt { get; } = DateTime.Now;
        public DateTime SentAt { get; set; }
        public bool IsDone => _observer == null;

        public ResponseHolder(IObserver<T> observer)
        {
            _observer = observer;
        }

        /// <summary>
        /// Delivers the response once; false when already done.
        /// </summary>
        public bool Resolve(T response)
        {
            var observer = Interlocked.Exchange(ref _observer, null);
            if (observer == null)
                return false;
            observer.OnNext(response);
            observer.OnCompleted();
            return true;
        }
    }
}

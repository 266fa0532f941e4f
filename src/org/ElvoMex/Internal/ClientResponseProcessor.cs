/*
 * Matches responses to pending requests by id. Add stores each request's holder under
 * GetRequestId, ProcessResponse removes that holder through GetResponseId and resolves it, and
 * CheckTimeouts resolves the ones pending too long with an expired response built by the status
 * callback. Both id delegates must be set before use. Holders are removed under the lock and
 * resolved after it, so subscriber code never runs while the map is locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using org.ElvoMex.Tools.Internal;

namespace org.ElvoMex.Internal
{
    /// <summary>
    /// Requests waiting for their responses, matched by transaction id; one unanswered for the timeout
    /// gets a new response marked expired.
    /// </summary>
    public class ClientResponseProcessor<RQ, RS> where RQ : IMessage<RQ> where RS : IMessage<RS>, new()
    {
        private readonly Dictionary<ByteString, ResponseHolder<RS>> _pending = new Dictionary<ByteString, ResponseHolder<RS>>();
        private readonly Action<RS> _setExpiredStatus;
        private readonly TimeSpan _timeout;
        private readonly TcpStats _stats;

        public Func<RQ, ByteString> GetRequestId { private get; set; }
        public Func<RS, ByteString> GetResponseId { private get; set; }

        public int PendingCount
        {
            get { lock (_pending) return _pending.Count; }
        }

        public ClientResponseProcessor(Action<RS> setExpiredStatus, float timeoutSeconds, TcpStats stats)
        {
            _setExpiredStatus = setExpiredStatus;
            _timeout = TimeSpan.FromSeconds(timeoutSeconds);
            _stats = stats;
        }

        public void Add(RQ request, ResponseHolder<RS> holder)
        {
            lock (_pending)
                _pending[GetRequestId(request)] = holder;
        }

        public void ProcessResponse(RS response)
        {
            ResponseHolder<RS> holder;
            lock (_pending)
            {
                var trx = GetResponseId(response);
                // An unknown id, such as one that already expired, is ignored.
                if (!_pending.Remove(trx, out holder))
                    return;
            }

            var now = DateTime.Now;
            // Both are truncated to whole milliseconds: with SentAt 40 ms after CreatedAt and the
            // answer 100 ms after that, 100 and 140 are added.
            _stats.PingResponse.Add((long)(now - holder.SentAt).TotalMilliseconds);
            _stats.PingComplete.Add((long)(now - holder.CreatedAt).TotalMilliseconds);
            holder.Resolve(response);
        }

        /// <summary>
        /// Completes the requests past the timeout with an expired response.
        /// </summary>
        public void CheckTimeouts()
        {
            List<ResponseHolder<RS>> expired;
            var now = DateTime.Now;
            lock (_pending)
            {
                // Age counts from CreatedAt, not SentAt, so with a 5 s timeout a request still
                // queued at 5.1 s expires unsent. The keys are copied first because the map cannot
                // change while it is enumerated.
                var keys = _pending.Where(kv => now - kv.Value.CreatedAt > _timeout).Select(kv => kv.Key).ToList();
                expired = keys.Select(k => _pending[k]).ToList();
                foreach (var key in keys)
                    _pending.Remove(key);
            }

            foreach (var holder in expired)
            {
                var response = new RS();
                _setExpiredStatus(response);
                holder.Resolve(response);
            }
        }

        public void Dispose()
        {
            // Pending holders are dropped, and no response reaches their subscribers.
            lock (_pending)
                _pending.Clear();
        }
    }
}

/*
 * The sending half of the request client. ObservableSend registers each request with the response
 * processor and queues it, SendQueued packs and sends the queued requests in order while
 * connected, and Update drives this each frame. Requests made while disconnected stay queued until
 * a later Update finds the connection up.
 */
using System;
using UniRx;

namespace org.ElvoMex.Internal
{
    public abstract partial class ClientRequester<RQ, RS>
    {
        /// <summary>
        /// Runs the client: the ping loop, the transport, reconnects, expired requests and the queue.
        /// </summary>
        public void Update(float deltaTime)
        {
            if (_config == null)
                return;

            DoUpdate(deltaTime);
            _transport.Update(deltaTime);
            ReconnectProcess();
            // Timeouts run before SendQueued, so a request that expired while waiting is already
            // done and is skipped rather than sent.
            _responseProcessor.CheckTimeouts();
            SendQueued();
            TcpStats.TransportConnected = _transport.TransportConnected;
            TcpStats.TransportDisconnected = _transport.TransportDisconnect;
        }

        /// <summary>
        /// Queues the request, sends it once connected and emits its response: the one with the same trx, or
        /// after the send timeout an expired one.
        /// </summary>
        protected IObservable<RS> ObservableSend(RQ request)
        {
            // Observable.Create is lazy: nothing is queued until subscription, and each
            // subscription prepares and queues its own request.
            return Observable.Create<RS>(observer =>
            {
                var data = new SecureOrderSendData<RQ, RS>(Prepare(request), new ResponseHolder<RS>(observer));
                // It is registered before queueing, so even an immediate response finds its
                // holder.
                _responseProcessor.Add(data.Request, data.Holder);
                lock (_requestsQueue)
                    _requestsQueue.Enqueue(data);
                SendQueued();
                // Unsubscribing cancels nothing, and the request is still sent.
                return Disposable.Empty;
            });
        }

        private void SendQueued()
        {
            lock (_requestsQueue)
            {
                while (_requestsQueue.Count > 0 && IsConnected())
                {
                    var data = _requestsQueue.Dequeue();
                    if (data.Holder.IsDone)
                        continue;

                    var packet = _packetPacker.Pack(data.Request);
                    // SentAt is where the PingResponse measurement starts when the response
                    // arrives.
                    data.Holder.SentAt = _lastRequestSend = DateTime.Now;
                    if (Log.IsDebugEnabled)
                        Log.Debug($"<color=#d9d9b0>SEND trx={GetTrx(data.Request).ToBase64()}: {data.Request}</color>");
                    _transport.Send(packet);
                    TcpStats.RequestSizeHandler.Add(packet.Count);
                    TcpStats.SentTraffic.Add(packet.Count);
                }
            }
        }

        private void LogResponse(RS response, string color, bool withTrx)
        {
            var size = response.CalculateSize();
            (withTrx ? TcpStats.ResponseSizeHandler : TcpStats.ResponseSizeNoTrxHandler).Add(size);
            TcpStats.ReceivedTraffic.Add(size);
            if (Log.IsDebugEnabled)
                Log.Debug($"<color={color}>RECEIVE{(withTrx ? " trx=" + GetTrx(response).ToBase64() : "")}: {response}</color>");
        }
    }
}

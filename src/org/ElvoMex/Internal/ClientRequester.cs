/*
 * Sends protobuf requests over a transport and routes incoming responses, keeping the link up with
 * its own reconnect schedule and periodic pings. The constructor picks a WebsocketTransport and
 * registers PingSendLoop. Init must run next, because it builds the response processor and hands
 * the transport the OnConnected, OnDisconnected and OnDataReceived callbacks. Each received frame
 * is unpacked, passed through Prepare and routed by its transaction id: frames without one go to
 * OnReceive, the rest go to the response processor. The reconnect state in _shouldReconnect,
 * _backoffMs and _nextReconnectAt is shared by the connect and disconnect callbacks,
 * ReconnectProcess and Dispose.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Core;
using org.ElvoMex.Healthes;
using org.ElvoMex.Internal;
using org.ElvoMex.Internal.Tools;
using org.ElvoMex.Internal.Transports;
using org.ElvoMex.Tools.Ping;
using UniRx;
using UnityEngine;
using Google.Protobuf;
using org.ElvoMex.Tools.Internal;

namespace org.ElvoMex.Internal
{
    /// <summary>
    /// Immutable pair of a request and the ResponseHolder given with it, set once in the
    /// constructor; it is the element type of _requestsQueue.
    /// </summary>
    public class SecureOrderSendData<RQ, RS> where RQ : IMessage<RQ>  where RS : IMessage<RS>, new()
    {
        public RQ Request { get; }
        public ResponseHolder<RS> Holder { get; }

        public SecureOrderSendData(RQ request, ResponseHolder<RS> holder)
        {
            Request = request;
            Holder = holder;
        }
    }
    
    public abstract partial class ClientRequester<RQ, RS> : SimpleBehaviourTool where RQ : IMessage<RQ> where RS : IMessage<RS>, new()
    {
        protected log4net.ILog Log { get; private set; }
        
        /// <summary>
        /// The two overloads extract the transaction id. Init gives them to the response processor
        /// as its request and response id getters, and OnDataReceived uses the response one to
        /// choose where a frame goes.
        /// </summary>
        protected abstract ByteString GetTrx(RQ request);
        protected abstract ByteString GetTrx(RS response);
        protected abstract void SetExpiredStatus(RS response);
        /// <summary>
        /// Message sent by PingSendLoop; returning null turns pinging off.
        /// </summary>
        protected abstract RQ PingRequest { get; }

        private IPacketPacker<RQ> _packetPacker;
        private IPacketUnPacker<RS> _packetUnPacker;
        private ClientResponseProcessor<RQ, RS> _responseProcessor;
        private readonly Queue<SecureOrderSendData<RQ, RS>> _requestsQueue = new();
        private ATcpTransport _transport;
        private TcpConfig _config;
        private IDisposable _requestsQueueProcessor;

        /// <summary>
        /// Cleared on each successful connect and disposed in Dispose.
        /// </summary>
        private CompositeDisposable _reconnectDisposables = new ();
        private long _responseOrderCurrent = 0;
        private bool _shouldReconnect = true;
        /// <summary>
        /// Current reconnect delay in milliseconds: it starts at ReconnectDelayMls (at least 1) and
        /// doubles after each attempt, up to MaxBackoffMs.
        /// </summary>
        private int _backoffMs;
        /// <summary>
        /// Time of the next reconnect attempt, or null when none is scheduled.
        /// </summary>
        private DateTime? _nextReconnectAt;
        private DateTime _lastRequestSend;

        /// <summary>
        /// Both counts read 0 until Init has created the processor.
        /// </summary>
        public int ClientRequestCollectionPending => _responseProcessor?.PendingCount ?? 0;
        public int RequestsQueueCount => _requestsQueue?.Count ?? 0;
        public TcpStats TcpStats { get; } = new (100, 30);
        /// <summary>
        /// Receives the responses that carry an empty transaction id; the getter is private, so
        /// outside code can only set it.
        /// </summary>
        public Action<RS> OnReceive { private get; set; }
        public string TcpIp => _transport.Ip;
        public bool IsFirstRequestAfterConnect { get; set; }
        public TcpConfig Config => _config;

        protected ClientRequester(IPacketPacker<RQ> packer, IPacketUnPacker<RS> unPacker)
        {
            // Registers PingSendLoop through the base tool's AddLoop.
            AddLoop( PingSendLoop,0.3f,-1);
            
            _transport = new WebsocketTransport();
            _packetPacker = packer;
            _packetUnPacker = unPacker;
        }

        public void Init(TcpConfig config, log4net.ILog logger)
        {
            _config = config;
            Log = logger;
            
            // The request timeout is converted from milliseconds to seconds, so a SendTimeoutMs of
            // 5000 becomes 5f. Both id getters are the GetTrx overloads.
            _responseProcessor = new ClientResponseProcessor<RQ, RS>(SetExpiredStatus, _config.SendTimeoutMs/1000f, TcpStats)
            {
                GetRequestId = GetTrx,
                GetResponseId = GetTrx,
            };
            
            IsFirstRequestAfterConnect = true;

            // Включаем реконнект и задаём управляемый таймер
            _shouldReconnect = true;
            // The floor of 1 matters because the delay grows by doubling: a configured 0 would
            // stay 0 forever.
            _backoffMs = Mathf.Max(1, _config.ReconnectDelayMls); // стартовая задержка
            _nextReconnectAt = DateTime.Now.AddMilliseconds(_config.ReconnectDelayMls);

            // Подключаемся без авто-реконнекта у транспорта — будем стучать сами
            _transport.Init(config, OnConnected, OnDisconnected, OnDataReceived);
        }

        public bool IsConnected() => _transport.IsConnected();

        public void Reconnect() => _transport.Reconnect();

        /// <summary>
        /// _shouldReconnect is cleared first, so a disconnect callback raised by the transport's
        /// Disconnect below returns without scheduling anything. Init must have run, because
        /// _responseProcessor is created there.
        /// </summary>
        public void Dispose()
        {
            _shouldReconnect = false;               // останавливаем авто-переподключение
            _reconnectDisposables.Dispose();        // деинициализируем

            _responseProcessor.Dispose();           // деинициализируем
            _transport.Disconnect();                // явное отключение, мы без автопереподключения
            _transport.Dispose();
        }

        /// <summary>
        /// Once the link is up, the backoff goes back to the base delay and any scheduled attempt
        /// is dropped.
        /// </summary>
        private void OnConnected()
        {
            IsFirstRequestAfterConnect = true;
            _reconnectDisposables.Clear();
            _backoffMs = Mathf.Max(1, _config.ReconnectDelayMls); // начать с базы
            _nextReconnectAt = null;
        }

        /// <summary>
        /// Schedules an attempt only when none is pending, so repeated disconnect callbacks don't
        /// push an existing attempt further out.
        /// </summary>
        private void OnDisconnected()
        {
            if (!_shouldReconnect)
                return;

            // назначим первый коннект через базовую задержку
            if (_nextReconnectAt == null)
                _nextReconnectAt = DateTime.Now.AddMilliseconds(_backoffMs);
        }

        /// <summary>
        /// One reconnect tick. When disconnected and the scheduled time has passed, it asks the
        /// transport to reconnect and schedules the next try; when connected, or when reconnecting
        /// is off, it drops the schedule.
        /// </summary>
        private void ReconnectProcess() {
            // есть условия для реконнекта
            if (_shouldReconnect && !_transport.IsConnected()) {
                if (_nextReconnectAt != null && DateTime.Now >= _nextReconnectAt.Value) {
                    // The finally block advances the schedule even if Reconnect throws, so a
                    // failing call is not retried on every tick.
                    try {
                        Log.Warn($"FastReconnect...");
                        _transport.Reconnect();
                    }
                    finally {
                        // Экспоненциальный backoff с jitter 0..cur/3
                        int jitter = UnityEngine.Random.Range(0, (_backoffMs / 3) + 1); // ~ +0..33%
                        // Jitter is taken from the delay before doubling. With ReconnectDelayMls
                        // 100 and MaxBackoffMs 5000, the first try adds 0..33 ms and the next
                        // waits 200 ms plus that; the one after waits 400 ms plus 0..66 ms, and so
                        // on up to the cap.
                        _backoffMs = Mathf.Min(_config.MaxBackoffMs, _backoffMs * 2);
                        _nextReconnectAt = DateTime.Now.AddMilliseconds(_backoffMs + jitter);
                    }
                }
            } else {
                // В онлайне сбрасываем таймер и бэкофф
                _nextReconnectAt = null;
            }
        }

        /// <summary>
        /// Sends PingRequest only while connected and once PingTimeLoopMs has passed since
        /// _lastRequestSend. The reply is ignored; errors are only logged.
        /// </summary>
        private void PingSendLoop()
        {
            if (!IsConnected() || (DateTime.Now - _lastRequestSend).TotalMilliseconds < _config.PingTimeLoopMs)
                return;

            if (PingRequest == null)
                return;

            ObservableSend(PingRequest).ObserveOnMainThread().Subscribe(_ => { }, (err) => { Log.Warn(err); });
        }
        
        /// <summary>
        /// Called by the transport for each incoming frame. Any failure while unpacking, preparing
        /// or routing is logged as a warning and drops only that frame, so the exception never
        /// reaches the transport.
        /// </summary>
        private void OnDataReceived(ArraySegment<byte> data)
        {
            try
            {
                var response = _packetUnPacker.Unpack(data);
                // Prepare runs before the id is read, so an override can change how the response
                // is routed.
                response = Prepare(response);

                var trx = GetTrx(response);

                // A null or empty id sends the response to OnReceive instead of the response
                // processor, with a different log colour.
                if (trx == null || trx.Length == 0)
                {
                    LogResponse(response, "#b0b0d9", false);
                    OnReceive?.Invoke(response);
                }
                else
                {
                    LogResponse(response, "white", true);
                    _responseProcessor.ProcessResponse(response);
                }
            }
            catch (Exception e)
            {
                Log.Warn($"Receive error: {e.Message}\n{e.StackTrace}");
            }
        }
        
        /// <summary>
        /// Prepare request before send automatically to log and transport
        /// </summary>
        protected virtual RQ Prepare(RQ request)
        {
            return request;
        }

        /// <summary>
        /// Hook applied to each received response; the default returns it unchanged.
        /// </summary>
        protected virtual RS Prepare(RS response)
        {
            return response;
        }
    }
}

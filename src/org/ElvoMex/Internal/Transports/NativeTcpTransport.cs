/*
 * Keeps a TCP connection whose frames are a 4-byte low-byte-first length followed by the body.
 * TryConnect hands each connect to a thread-pool worker with a 5 second timeout; on success a
 * background reader thread polls the socket, collects bytes in _messageBuffer and splits them into
 * frames, so OnConnected, OnReceive and usually OnDisconnected run off the caller's thread.
 * Update, called by the owner, retries failed connects using the backoff table, notices a dead
 * reader and checks health every 30 seconds. The _connectId generation counter lets a superseded
 * worker discard its own client, and _clientLock guards the shared client and stream.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using org.ElvoMex.Tools.Internal;

namespace org.ElvoMex.Internal.Transports
{
    public class NativeTcpTransport : ATcpTransport
    {
        private TcpClient _client;
        private NetworkStream _stream;
        private Thread _readerThread;
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// _disposed is set once by Dispose. _userDisconnected is set by Disconnect and Dispose and
        /// cleared by Connect and Init; while it is set, Send, Update and TryConnect do nothing.
        /// </summary>
        private volatile bool _disposed;
        private volatile bool _userDisconnected;

        // Thread safety
        private readonly object _clientLock = new object();
        /// <summary>
        /// Serializes writers over _sendBuffer; Send always takes this before _clientLock.
        /// </summary>
        private readonly object _sendLock = new object();

        // Reconnection control
        private volatile bool _shouldBeConnected;
        /// <summary>
        /// MinValue lets the first backoff window pass at once.
        /// </summary>
        private DateTime _lastReconnectAttempt = DateTime.MinValue;
        /// <summary>
        /// Counts failed connect attempts since the last success. It selects the delay from
        /// RECONNECT_BASE_DELAYS and is reset by Connect and by a successful connect.
        /// </summary>
        private int _reconnectAttempts;
        /// <summary>
        /// True while a connect worker is in flight, so Update and TryConnect start no new attempt
        /// meanwhile. Only the current worker or Disconnect clears it.
        /// </summary>
        private volatile bool _isReconnecting;
        private volatile int _connectId; // the current connect worker; Disconnect and a newer worker leave an older one behind
        private readonly Random _jitterRandom = new Random();
        
        // Strict exponential backoff: 50ms → 100ms → 200ms → 500ms → 1000ms (max)
        private static readonly int[] RECONNECT_BASE_DELAYS = { 50, 100, 200, 500, 1000 };

        // Configuration constants
        private const int CONNECTION_TIMEOUT_MS = 5000;
        private const int THREAD_JOIN_TIMEOUT_MS = 2000;
        private const int READER_SLEEP_MS = 0;
        private const int KEEPALIVE_INTERVAL_MS = 30000; // 30 seconds
        private const int POLL_TIMEOUT_MICROSECONDS = 100; // 100 microseconds
        /// <summary>
        /// Largest frame body accepted. Send drops bigger payloads, and ProcessMessages treats a
        /// larger length header as corrupt data.
        /// </summary>
        private const int MAX_MESSAGE_SIZE = 8192;
        
        // Buffer for message parsing
        private readonly CircularBuffer _messageBuffer = new CircularBuffer(16384);
        /// <summary>
        /// Used only by the reader thread. One Read fills at most this many bytes, which may be
        /// part of a frame or several frames.
        /// </summary>
        private readonly byte[] _readBuffer = new byte[8192];
        /// <summary>
        /// Reused for every send under _sendLock; it has room for the 4-byte length plus a
        /// full-size body.
        /// </summary>
        private byte[] _sendBuffer = new byte[8196];
        /// <summary>
        /// Time of the last health check; reset on each successful connect.
        /// </summary>
        private DateTime _lastKeepaliveCheck = DateTime.Now;

        // Инициализация с автосвязью
        public override void Init(TcpConfig config, Action connect, Action disconnect, Action<ArraySegment<byte>> receive)
        {
            base.Init(config, connect, disconnect, receive);
            _cancellationTokenSource = new CancellationTokenSource();
            _userDisconnected = false;
            // Both Init and Connect mark the connection as wanted and start an attempt at once,
            // but only Connect resets the attempt counter.
            _shouldBeConnected = true;
            TryConnect();
        }

        // Явное подключение
        public override void Connect()
        {
            _userDisconnected = false;
            _shouldBeConnected = true;
            // An explicit connect starts the backoff again from the shortest delay.
            _reconnectAttempts = 0;
            TryConnect();
        }

        /// <summary>
        /// After a failure, this is the only path that retries: the connect worker and the reader
        /// only report what happened.
        /// </summary>
        public override void Update(float time)
        {
            if (_disposed || _userDisconnected)
            {
                return;
            }

            var now = DateTime.Now;

            // Проверка и выполнение переподключения
            if (_shouldBeConnected && !IsConnected() && !_isReconnecting)
            {
                // Skipped while a worker is in flight, so only one connect runs at a time.
                CheckAndTriggerReconnect();
            }

            // Перевод persistent-connection на случай обрыва потока без явного ошибки
            if (_shouldBeConnected && _readerThread != null && !_readerThread.IsAlive && !_isReconnecting)
            {
                // A reader thread that has ended while a connection is still wanted is treated as
                // a lost connection.
                HandleConnectionLost();
            }

            // Keepalive проверка
            if (IsConnected())
            {
                if ((now - _lastKeepaliveCheck).TotalMilliseconds > KEEPALIVE_INTERVAL_MS)
                {
                    _lastKeepaliveCheck = now;

                    // Проверка состояния соединения
                    if (!IsConnectionHealthy())
                    {
                        HandleConnectionLost();
                    }
                }
            }
        }

        // Явное отключение без авто‑реконнекта
        public override void Disconnect()
        {
            // The flags are set before the socket is closed, so the reader loop exits and its
            // finally block raises no disconnect event. Bumping _connectId orphans any worker
            // still connecting. Clearing _isReconnecting lets a following Connect start at once,
            // which Reconnect relies on.
            _userDisconnected = true;
            _shouldBeConnected = false;
            _isReconnecting = false;
            _connectId++;
            _cancellationTokenSource?.Cancel();
            CloseConnection();
        }

        /// <summary>
        /// Writes one frame synchronously on the caller's thread. The payload is dropped without
        /// notice when it is empty or larger than MAX_MESSAGE_SIZE, or when the transport is
        /// disposed, disconnected by the user or not connected; a write error is not reported to
        /// the caller.
        /// </summary>
        public override void Send(ArraySegment<byte> data)
        {
            if (_disposed || _userDisconnected)
            {
                return;
            }

            if (data.Array == null || data.Count == 0)
            {
                return;
            }
            
            if (data.Count > MAX_MESSAGE_SIZE)
            {
                return;
            }

            lock (_sendLock)
            {
                // Динамический рост _sendBuffer
                var requiredSize = data.Count + 4;
                if (_sendBuffer.Length < requiredSize)
                {
                    var newSize = Math.Max(requiredSize, _sendBuffer.Length * 2);
                    _sendBuffer = new byte[newSize];
                }

                // Holding _clientLock during the write keeps CloseConnection from disposing the
                // stream mid-write.
                lock (_clientLock)
                {
                    if (_stream != null && IsConnected())
                    {
                        try
                        {
                            // The length goes out low byte first: a 300-byte body is prefixed 0x2C
                            // 0x01 0x00 0x00. That matches the BitConverter.ToInt32 read in
                            // ProcessMessages on little-endian machines.
                            var payloadLen = data.Count;

                            // Длина сообщения
                            _sendBuffer[0] = (byte)(payloadLen & 0xFF);
                            _sendBuffer[1] = (byte)((payloadLen >> 8) & 0xFF);
                            _sendBuffer[2] = (byte)((payloadLen >> 16) & 0xFF);
                            _sendBuffer[3] = (byte)((payloadLen >> 24) & 0xFF);

                            // Тело
                            Buffer.BlockCopy(data.Array, data.Offset, _sendBuffer, 4, payloadLen);

                            // Header and body go out in a single Write call.
                            _stream.Write(_sendBuffer, 0, 4 + payloadLen);
                            _stream.Flush();
                        }
                        catch (Exception e)
                        {
                            // Синхронная ошибка записи не вызывает полную остановку, reconnect будет обработан в Update
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The TcpClient and Socket flags reflect the last completed operation, so a peer that
        /// vanished silently can still read as connected until a poll or read notices. Any
        /// exception counts as disconnected.
        /// </summary>
        public override bool IsConnected()
        {
            if (_disposed || _userDisconnected || _client == null)
            {
                return false;
            }
            try
            {
                return _client.Connected && _stream != null && _client.Client != null && _client.Client.Connected;
            }
            catch
            {
                return false;
            }
        }

        public override void Reconnect()
        {
            Disconnect();
            Connect();
        }

        // Проверка состояния соединения
        private bool IsConnectionHealthy()
        {
            if (!IsConnected())
            {
                return false;
            }

            try
            {
                var socket = _client?.Client;
                if (socket == null)
                {
                    return false;
                }
                
                // Проверяем ошибку и то, что сокет не закрыт удалённой стороной
                var readable = socket.Poll(0, SelectMode.SelectRead);
                var error = socket.Poll(0, SelectMode.SelectError);
                // A socket that polls readable with nothing available has been closed by the peer.
                // Readable with Available 0 gives false; readable with 12 bytes waiting gives
                // true.
                return !error && !(readable && socket.Available == 0);
            }
            catch
            {
                return false;
            }
        }

        // Единая точка запуска Reconnect с backoff
        private void CheckAndTriggerReconnect()
        {
            // Measured from _lastReconnectAttempt, which TryConnect sets, so the wait counts from
            // the start of the previous attempt.
            var now = DateTime.Now;
            
            // Кламп индекса вместо отключения jitter на последней попытке, чтобы не было повторных таймаутов
            var didx = Math.Min(_reconnectAttempts, RECONNECT_BASE_DELAYS.Length - 1);
            var baseMs = RECONNECT_BASE_DELAYS[didx];
            
            // Быстрый дифференцированный джиттер ±25% от текущей задержки, минимум 10мс
            var variance = (int)(baseMs * 0.25 * (_jitterRandom.NextDouble() * 2 - 1));
            // After 2 failed attempts the base is 200 ms and the variance is about -50 to 50, so
            // the next try comes 150 to 250 ms after the last. From 4 failures on, the index stays
            // at 1000 ms, giving 750 to 1250 ms. The window is drawn again on every Update.
            var window = TimeSpan.FromMilliseconds(Math.Max(baseMs + variance, 10));
            
            if (now - _lastReconnectAttempt >= window)
            {
                TryConnect();
            }
        }

        // Обработка потери соединения (для Update и reader)
        private void HandleConnectionLost()
        {
            if (_userDisconnected || _disposed)
            {
                return;
            }

            // Closing before notifying means the disconnect callback already sees IsConnected as
            // false. When this is called from the reader thread, the callback runs on that thread.
            CloseConnection();
            OnDisconnected();
        }

        // Try to connect
        private void TryConnect()
        {
            // This is also the gate against overlapping attempts, because _isReconnecting stays
            // true until the worker finishes.
            if (_disposed || _userDisconnected || !_shouldBeConnected || _isReconnecting)
            {
                return;
            }

            if (IsConnected())
            {
                // Already being connected counts as success and resets the backoff.
                _reconnectAttempts = 0;
                return;
            }

            _lastReconnectAttempt = DateTime.Now;
            _isReconnecting = true;

            // Each attempt takes a new generation. The worker compares it with _connectId at each
            // step and gives up once another attempt, Disconnect or Dispose has moved it on.
            var connectId = ++_connectId;
            ThreadPool.QueueUserWorkItem(_ => ConnectWorker(connectId));
        }

        /// <summary>
        /// Runs on a thread-pool thread. It closes the old connection, creates and publishes the
        /// new client, connects with a timeout and publishes the stream, then starts the reader and
        /// raises OnConnected from this thread. Each publish rechecks the generation under
        /// _clientLock, so a superseded worker disposes its own client instead of replacing a newer
        /// one.
        /// </summary>
        private void ConnectWorker(int connectId)
        {
            TcpClient client = null;
            try
            {
                lock (_clientLock)
                {
                    if (connectId != _connectId)
                        return;
                    CloseConnection();
                }

                client = new TcpClient
                {
                    NoDelay = true,
                    SendTimeout = Config.SendTimeoutMs,
                    ReceiveTimeout = Config.ReadTimeoutMs,
                };
                lock (_clientLock)
                {
                    if (connectId != _connectId)
                    {
                        client.Dispose();
                        return;
                    }
                    _client = client;
                }

                client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
                client.Client.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
                
                var iar = client.BeginConnect(Config.Host, Config.Port, null, null);
                // BeginConnect with a bounded wait limits the connect to CONNECTION_TIMEOUT_MS. On
                // timeout the TimeoutException goes to the catch block, which counts the failure.
                if (!iar.AsyncWaitHandle.WaitOne(CONNECTION_TIMEOUT_MS))
                {
                    // Connection timeout
                    throw new TimeoutException();
                }

                client.EndConnect(iar);

                lock (_clientLock)
                {
                    if (connectId != _connectId)
                    {
                        client.Dispose();
                        return;
                    }
                    _stream = client.GetStream();
                    _stream.ReadTimeout = Config.ReadTimeoutMs;
                    _stream.WriteTimeout = Config.SendTimeoutMs;
                }

                // Reset buffer
                _messageBuffer.Clear();

                // Start a new reading thread
                _readerThread = new Thread(ReaderWorker)
                {
                    Name = $"NativeTcp-Reader-{_reconnectAttempts + 1}",
                    IsBackground = true
                };

                // The buffer was cleared first, so bytes of a partial frame from the old
                // connection are not joined to the new stream. The reader is named before the
                // counter resets, so after two failures its name ends in -3.
                _readerThread.Start();

                // Reset counters on successful connection
                _reconnectAttempts = 0;

                _lastKeepaliveCheck = DateTime.Now;
                // Runs on this worker thread, not on the thread that asked to connect.
                OnConnected();
            }
            catch (Exception e)
            {
                // Only the current generation counts the failure and closes, so a stale worker
                // cannot tear down a newer connection.
                client?.Dispose();
                if (connectId == _connectId)
                {
                    _reconnectAttempts++;
                    CloseConnection();
                }
            }
            finally
            {
                // Likewise, only the current worker clears the flag, so a newer attempt still in
                // flight stays marked as running.
                if (connectId == _connectId)
                    _isReconnecting = false;
            }
        }

        /// <summary>
        /// Loops on the background thread while the connection is wanted, reading whatever is
        /// available and passing it to ProcessMessages. Any error or sign of closure ends the loop
        /// instead of retrying.
        /// </summary>
        private void ReaderWorker()
        {
            try
            {
                while (!_disposed && !_userDisconnected && _shouldBeConnected)
                {
                    try
                    {
                        if (!IsConnected())
                        {
                            break;
                        }

                        // Локальный сбор стрима без deadlock
                        NetworkStream stream;
                        lock (_clientLock)
                        {
                            // The stream is taken under the lock, but the read itself runs outside
                            // it, so Send is not blocked while the reader waits.
                            stream = _stream;
                        }

                        if (stream == null)
                        {
                            break;
                        }
                        
                        var socket = _client?.Client;
                        if (socket == null)
                        {
                            break;
                        }

                        // Чтение данных без блокировок
                        if (socket.Poll(POLL_TIMEOUT_MICROSECONDS, SelectMode.SelectRead))
                        {
                            if (socket.Available > 0)
                            {
                                // One read may end mid-frame or span several frames;
                                // ProcessMessages keeps any remainder in _messageBuffer.
                                var n = stream.Read(_readBuffer, 0, _readBuffer.Length);
                                if (n > 0)
                                {
                                    _messageBuffer.Write(_readBuffer, 0, n);
                                    ProcessMessages();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // Потеря соединения определяется на read()==0 или Available==0
                                break; // Выход из цикла чтения — соединение потеряно
                            }
                        }
                        else if (!IsConnectionHealthy())
                        {
                            // При Poll != успеху проверяем состояниие
                            break;
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        // Соединение закрыто
                        break;
                    }
                    catch (IOException)
                    {
                        // Ошибка ввода/вывода
                        break;
                    }
                    catch (SocketException)
                    {
                        // Socket error
                        break;
                    }
                    catch (Exception e)
                    {
                        // Catch all for unexpected read errors
                        break;
                    }
                }
            }
            finally
            {
                // Уведомить о потере соединения и отразить кол отключений
                if (!_disposed && !_userDisconnected && _shouldBeConnected)
                {
                    // Skipped after Disconnect or Dispose, so an intentional close raises no
                    // disconnect event.
                    HandleConnectionLost();
                }
            }
        }

        /// <summary>
        /// Delivers every complete frame now in _messageBuffer and leaves a trailing partial frame
        /// for the next read. With bodies of 10 and 20 bytes and 23 bytes buffered, the first
        /// 14-byte frame is delivered; the remaining 9 bytes are less than the 24 the second frame
        /// needs, so the loop stops.
        /// </summary>
        private void ProcessMessages()
        {
            while (true)
            {
                // Проверяем, есть ли 4 байта длины
                if (_messageBuffer.AvailableToRead < 4)
                {
                    break;
                }

                // Заглядываем в первые 4 байта для проверки длины
                byte[] lengthBuffer = new byte[4];
                _messageBuffer.Peek(lengthBuffer, 0, 4);
                int messageLength = BitConverter.ToInt32(lengthBuffer, 0);

                // Проверка разумного размера сообщения
                if (messageLength < 0 || messageLength > MAX_MESSAGE_SIZE)
                {
                    // Битые данные, очищаем буфер
                    _messageBuffer.Clear();
                    // The whole buffer is dropped, including any valid frames after the bad
                    // header, because the frame boundary is lost.
                    return;
                }

                // Дождись полное сообщение
                if (_messageBuffer.AvailableToRead < 4 + messageLength)
                {
                    break; // Не хватает данных
                }
                
                // Скипнем его
                _messageBuffer.Skip(4);

                // Прочтём тело сообщения
                byte[] messageData = new byte[messageLength];
                _messageBuffer.Read(messageData, 0, messageLength);
                // Each frame gets its own array, so callbacks may keep it. A zero-length frame
                // arrives as an empty segment. The callback runs on the reader thread.
                OnReceive(messageData);
            }
        }

        private void CloseConnection()
        {
            // Runs under _clientLock, so it waits for any Send write in progress.
            lock (_clientLock)
            {
                try
                {
                    _stream?.Close();
                    _stream?.Dispose();
                    _stream = null;

                    _client?.Close();
                    _client?.Dispose();
                    _client = null;

                    // Явное ожидание завершения reader-потока, чтобы не тащить гонки и висячие сокеты
                    if (_readerThread != null && _readerThread.IsAlive)
                    {
                        // A thread cannot wait for itself to finish, so the join is skipped when
                        // the reader closes its own connection.
                        if (_readerThread != Thread.CurrentThread)
                            _readerThread.Join(THREAD_JOIN_TIMEOUT_MS);
                        _readerThread = null;
                    }
                }
                catch
                {
                }
            }
        }

        public override void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            
            // Setting _disposed first makes any later call return at once. base.Dispose drops the
            // callbacks before the socket closes, so disposal raises no events. The _connectId
            // bump below orphans any worker still connecting.
            _disposed = true;
            base.Dispose();

            _shouldBeConnected = false;
            _userDisconnected = true;
            _connectId++;

            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource?.Dispose();

            CloseConnection();
        }
    }
}

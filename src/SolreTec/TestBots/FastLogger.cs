/*
 * Collects log events from any thread in a concurrent queue and writes them as NDJSON lines on one
 * background thread, spreading them over per-shard files chosen by hashing the event token.
 * TryWrite caps the queue by discarding the oldest queued event when the cap is exceeded. The
 * worker drains up to one batch at a time, groups the events by shard, builds each shard's text in
 * a reused StringBuilder, and writes it with a lazily opened StreamWriter. Files are rotated when
 * the UTC hour changes, after a set number of minutes, or when a shard's written count passes a
 * threshold. Dispose cancels the worker, waits for it to drain the queue, and then closes the
 * files.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace SolreTec.TestBots
{
    /// <summary>
    /// One log record. ts holds Unix milliseconds. The worker fills in ts when it is 0 and level
    /// when it is empty, so events passed straight to TryWrite still get both.
    /// </summary>
    public sealed class FastLogEvent
    {
        public long ts { get; set; }
        public int accountId { get; set; }
        public string token { get; set; }
        public int player { get; set; }
        public string key { get; set; }
        public long value { get; set; }
        public string payload { get; set; }
        public string level { get; set; }
    }

    public sealed class FastLogger : IDisposable
    {
        /// <summary>
        /// The constructor raises each setting to a floor, so smaller values are ignored. For
        /// example, QueueCapacity 500 becomes 10000 and FlushMs 10 becomes 50.
        /// </summary>
        public sealed class Options
        {
            public string DirectoryPath { get; set; } = "Logs";
            public int Shards { get; set; } = 16;
            public int QueueCapacity { get; set; } = 500_000;
            public int BatchSize { get; set; } = 8192;
            public int WriterBufferBytes { get; set; } = 1_048_576;
            public int StreamWriterBufferBytes { get; set; } = 65_536;
            public int FlushMs { get; set; } = 150;
            public long RotateBytes { get; set; } = 1_073_741_824;
            public int RotateMinutes { get; set; } = 60;
        }

        /// <summary>
        /// The queue is shared by producer threads and the worker. _count tracks its length
        /// separately: it is incremented before each enqueue and decremented after each dequeue.
        /// </summary>
        private readonly ConcurrentQueue<FastLogEvent> _queue = new ConcurrentQueue<FastLogEvent>();
        /// <summary>
        /// Wakes the worker when an event arrives. The worker also wakes on its own after at most
        /// 50 ms.
        /// </summary>
        private readonly AutoResetEvent _signal = new AutoResetEvent(false);
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        private readonly Thread _worker;

        private readonly string _dir;
        private readonly int _shards;
        private readonly int _batchSize;
        private readonly int _writerBuf;
        private readonly int _swBuf;
        private readonly TimeSpan _flushInterval;
        private readonly long _rotateBytes;
        private readonly int _rotateMinutes;

        /// <summary>
        /// Only ever changed through Interlocked, because producers and the worker update it
        /// concurrently.
        /// </summary>
        private volatile int _count;
        private int _capacity;

        /// <summary>
        /// One text buffer per shard, cleared and reused for every batch. The worker is the only
        /// code that touches these buffers.
        /// </summary>
        private readonly StringBuilder[] _sbufs;
        /// <summary>
        /// Open writers keyed by shard index. A missing entry means the next write to that shard
        /// opens a fresh file.
        /// </summary>
        private readonly Dictionary<int, StreamWriter> _writers = new Dictionary<int, StreamWriter>();

        // текущий час (UTC) для ротации
        private DateTime _currentHourUtc = DateTime.UtcNow;

        /// <summary>
        /// Per-shard scratch lists that regroup the current batch. They are cleared at the start of
        /// every batch.
        /// </summary>
        private readonly List<FastLogEvent>[] _perShard;

        public FastLogger(Options opt = null)
        {
            if (opt == null) opt = new Options();

            // Files go under TestCfg.Path, so LoadSettings or path setup must already have
            // happened.
            _dir = Path.Combine(TestCfg.Path, opt.DirectoryPath);
            Directory.CreateDirectory(_dir);

            _shards = Math.Max(1, opt.Shards);
            _batchSize = Math.Max(256, opt.BatchSize);
            _writerBuf = Math.Max(64 * 1024, opt.WriterBufferBytes);
            _swBuf = Math.Max(16 * 1024, opt.StreamWriterBufferBytes);
            _flushInterval = TimeSpan.FromMilliseconds(Math.Max(50, opt.FlushMs));
            _rotateBytes = Math.Max(256L * 1024 * 1024, opt.RotateBytes);
            _rotateMinutes = Math.Max(10, opt.RotateMinutes);
            _capacity = Math.Max(10000, opt.QueueCapacity);

            _sbufs = new StringBuilder[_shards];
            _perShard = new List<FastLogEvent>[_shards];
            for (int i = 0; i < _shards; i++)
            {
                // Each shard reserves 1<<20 characters up front, so the default 16 shards reserve
                // about 16 million characters.
                _sbufs[i] = new StringBuilder(1 << 20);
                // Sized for an even spread of one batch across shards, e.g. 8192/16+1 = 513.
                _perShard[i] = new List<FastLogEvent>(_batchSize / _shards + 1);
            }

            // The worker starts immediately. As a background thread it does not keep the process
            // alive, so text still buffered is lost unless Dispose runs.
            _worker = new Thread(Worker) { IsBackground = true, Name = "FastLoggerWorker" };
            _worker.Start();
        }

        /// <summary>
        /// Returns false only when the cap is exceeded and the queue has nothing left to discard.
        /// Otherwise the event is queued, possibly after dropping the oldest one.
        /// </summary>
        public bool TryWrite(FastLogEvent e)
        {
            // The increment comes first so concurrent callers see each other's reservation. Going
            // over the cap undoes the increment and tries to make room by dequeuing the oldest
            // event.
            if (Interlocked.Increment(ref _count) > _capacity)
            {
                Interlocked.Decrement(ref _count);
                if (_queue.TryDequeue(out _)) Interlocked.Decrement(ref _count);
                else return false;
            }

            _queue.Enqueue(e);
            // Wakes the worker if it is blocked in WaitOne.
            _signal.Set();
            return true;
        }

        /// <summary>
        /// Does nothing while FastLoggerEnable is off. Null strings become empty strings, and the
        /// level is stored as the enum name.
        /// </summary>
        public void Log(int accountId, string token, int player, string key, long value = 0,
            string payload = null, LogLevel level = LogLevel.Info)
        {
            if (!TestCfg.Settings.FastLoggerEnable)
                return;
            TryWrite(new FastLogEvent
            {
                ts = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                accountId = accountId,
                token = token ?? "",
                player = player,
                key = key ?? "",
                value = value,
                payload = payload ?? "",
                level = level.ToString()
            });
        }

        /// <summary>
        /// Info, Warn, Error and Critical differ from Log only in the fixed level they pass.
        /// </summary>
        public void Info(int accountId, string token, int player, string key, long value = 0, string payload = null)
        {
            Log(accountId, token, player, key, value, payload, LogLevel.Info);
        }

        public void Warn(int accountId, string token, int player, string key, long value = 0, string payload = null)
        {
            Log(accountId, token, player, key, value, payload, LogLevel.Warn);
        }

        public void Error(int accountId, string token, int player, string key, long value = 0, string payload = null)
        {
            Log(accountId, token, player, key, value, payload, LogLevel.Error);
        }

        public void Critical(int accountId, string token, int player, string key, long value = 0, string payload = null)
        {
            Log(accountId, token, player, key, value, payload, LogLevel.Critical);
        }

        /// <summary>
        /// Runs until cancellation is requested and the queue is empty, so events queued before
        /// Dispose are still written.
        /// </summary>
        private void Worker()
        {
            var nextFlushAt = DateTime.UtcNow + _flushInterval;
            var batch = new List<FastLogEvent>(_batchSize);
            var bytesWritten = new long[_shards];

            while (!_cts.IsCancellationRequested || !_queue.IsEmpty)
            {
                // Blocks only when there is nothing to do, and for at most 50 ms, so the periodic
                // flush check still runs when no events arrive.
                if (_queue.IsEmpty) _signal.WaitOne(50);

                // Takes at most _batchSize events per pass. Any surplus stays queued for the next
                // loop.
                while (batch.Count < _batchSize && _queue.TryDequeue(out var evt))
                {
                    Interlocked.Decrement(ref _count);
                    if (evt.ts == 0) evt.ts = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
                    if (string.IsNullOrEmpty(evt.level)) evt.level = LogLevel.Info.ToString();
                    batch.Add(evt);
                }

                // With no events this pass, the loop only honours the flush timer and returns to
                // waiting.
                if (batch.Count == 0)
                {
                    if (DateTime.UtcNow >= nextFlushAt)
                        FlushAll();
                    continue;
                }

                // ротация по расписанию (час UTC или N минут)
                var now = DateTime.UtcNow;
                // _currentHourUtc is the moment of the last rotation, not the start of an hour.
                // With the default 60 minutes the hour change normally triggers first; for
                // example, started at 10:40, the first batch after 11:00 rotates. The minute check
                // fires first only when _rotateMinutes is shorter than the rest of the hour.
                if (now.Hour != _currentHourUtc.Hour ||
                    (now - _currentHourUtc).TotalMinutes >= _rotateMinutes)
                {
                    // Closing every writer makes the next GetWriter calls open new files tagged
                    // with the current time. The size counters restart from zero.
                    FlushAll();
                    CloseAll();
                    _currentHourUtc = now;
                    Array.Clear(bytesWritten, 0, bytesWritten.Length);
                }

                // Regroups the batch by shard while keeping arrival order within each shard.
                for (int i = 0; i < _shards; i++) _perShard[i].Clear();
                foreach (var evt in batch)
                {
                    _perShard[ShardOf(evt.token)].Add(evt);
                }

                batch.Clear();

                for (int i = 0; i < _shards; i++)
                {
                    var list = _perShard[i];
                    if (list.Count == 0) continue;

                    // The batch's own timestamp names any file opened here.
                    var w = GetWriter(i, now);
                    var sb = _sbufs[i];
                    sb.Clear();

                    foreach (var evt in list)
                    {
                        AppendNdjson(sb, evt);
                        sb.Append('\n');
                    }

                    // One Write per shard per batch, which keeps the number of calls into the
                    // writer low.
                    var chunk = sb.ToString();
                    w.Write(chunk);
                    // Counts UTF-16 characters, so for non-ASCII text the file's byte size is
                    // larger than this counter.
                    bytesWritten[i] += chunk.Length;

                    // ротация по размеру
                    if (bytesWritten[i] >= _rotateBytes)
                    {
                        w.Flush();
                        (w.BaseStream as FileStream)?.Flush(true);
                        w.Dispose();
                        _writers.Remove(i);
                        bytesWritten[i] = 0;
                    }
                }

                // Periodic flush, so file contents lag the queue by about one flush interval at
                // most while events keep arriving.
                if (DateTime.UtcNow >= nextFlushAt)
                {
                    FlushAll();
                    nextFlushAt = DateTime.UtcNow + _flushInterval;
                }
            }

            // Final flush and close once the queue has been drained after cancellation.
            FlushAll();
            CloseAll();
        }

        /// <summary>
        /// Null or empty tokens all map to shard 0. Otherwise this is a 31-multiplier string hash
        /// reduced modulo the shard count; for example, "ab" gives 23*31+97 = 810, then 810*31+98 =
        /// 25208, and 25208 % 16 = 8.
        /// </summary>
        private int ShardOf(string token)
        {
            if (string.IsNullOrEmpty(token)) return 0;
            unchecked
            {
                // unchecked lets long tokens wrap around int overflow instead of throwing.
                int h = 23;
                for (int i = 0; i < token.Length; i++) h = h * 31 + token[i];
                if (h < 0) h = -h;
                return h % _shards;
            }
        }

        /// <summary>
        /// Returns the cached writer, or opens a new file named like shard-08_&lt;UTC time to the
        /// second&gt;.ndjson. Reopening within the same second yields the same name, and
        /// FileMode.Append then continues that file.
        /// </summary>
        private StreamWriter GetWriter(int shard, DateTime nowUtc)
        {
            if (_writers.TryGetValue(shard, out var w)) return w;

            // имя файла со временем открытия: каждая ротация пишет в новый файл
            string timeTag = nowUtc.ToString("yyyyMMdd_HHmmss");
            string path = Path.Combine(_dir, $"shard-{shard:D2}_{timeTag}.ndjson");

            // FileShare.Read lets other processes read the file while it is being written.
            var fs = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.Read,
                bufferSize: 1 << 20, options: FileOptions.WriteThrough | FileOptions.SequentialScan);
            var bf = new BufferedStream(fs, _writerBuf);
            // Text passes through three buffers: StreamWriter, BufferedStream, and FileStream.
            // UTF-8 without a BOM keeps every line plain JSON. With AutoFlush off, text reaches
            // the file only when Flush is called.
            var sw = new StreamWriter(bf, new UTF8Encoding(false), _swBuf) { AutoFlush = false };
            _writers[shard] = sw;
            return sw;
        }

        /// <summary>
        /// Pushes every open writer's buffered text down toward the file. The worker calls it on
        /// the flush timer and before closing files.
        /// </summary>
        private void FlushAll()
        {
            foreach (var kv in _writers) kv.Value.Flush();
            foreach (var kv in _writers) (kv.Value.BaseStream as FileStream)?.Flush(false);
        }

        /// <summary>
        /// Flushes and disposes each writer, swallowing errors so that one failing file does not
        /// keep the others open. Clearing the dictionary forces new files on the next write.
        /// </summary>
        private void CloseAll()
        {
            foreach (var kv in _writers)
            {
                try
                {
                    kv.Value.Flush();
                    (kv.Value.BaseStream as FileStream)?.Flush(true);
                    kv.Value.Dispose();
                }
                catch
                {
                    /* ignore */
                }
            }

            _writers.Clear();
        }

        /// <summary>
        /// Writes one JSON object with a fixed key order: numbers unquoted, strings escaped. The
        /// caller adds the newline that ends each NDJSON line.
        /// </summary>
        private static void AppendNdjson(StringBuilder sb, FastLogEvent e)
        {
            sb.Append('{');
            sb.Append("\"ts\":").Append(e.ts).Append(',');
            sb.Append("\"accountId\":").Append(e.accountId).Append(',');
            sb.Append("\"token\":\"").Append(Escape(e.token)).Append("\",");
            sb.Append("\"player\":").Append(e.player).Append(',');
            sb.Append("\"key\":\"").Append(Escape(e.key)).Append("\",");
            sb.Append("\"value\":").Append(e.value).Append(',');
            sb.Append("\"payload\":\"").Append(Escape(e.payload ?? string.Empty)).Append("\",");
            sb.Append("\"level\":\"").Append(Escape(e.level)).Append("\"");
            sb.Append('}');
        }

        private static string Escape(string s)
        {
            if (string.IsNullOrEmpty(s)) return string.Empty;
            var sb = new StringBuilder(s.Length + 8);
            foreach (var ch in s)
            {
                switch (ch)
                {
                    case '\"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default:
                        if (ch < 0x20) sb.Append("\\u").Append(((int)ch).ToString("x4"));
                        else sb.Append(ch);
                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The order matters. Cancelling and signalling lets the worker leave its wait and drain
        /// the queue, and Join waits for it to close its files. Only after that are the wait handle
        /// and token source disposed, since the worker uses both.
        /// </summary>
        public void Dispose()
        {
            _cts.Cancel();
            _signal.Set();
            if (_worker != null && _worker.IsAlive) _worker.Join();
            FlushAll();
            CloseAll();
            _signal.Dispose();
            _cts.Dispose();
        }
    }
}

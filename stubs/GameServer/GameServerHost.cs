// Stand-in for the game's server: the WebSocket host on loopback; each binary frame is a little-endian length
// prefix and a PHTTPPacket (gzip understood) around a PClientRequest or PClientResponse.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Google.Protobuf;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using org.ElvoMex.Tools.Internal.Proto.PHttp;
using ZalmeNo.Internal.Proto.Stellar;

namespace GameServer
{
	public sealed class GameServerHost : IDisposable
	{
		private class Client
		{
			public readonly Channel<byte[]> Out = Channel.CreateUnbounded<byte[]>();
			public ByteString Token = ByteString.Empty;
			public bool Subscribed;
		}

		private readonly RocketRounds _rounds;
		private readonly List<Client> _clients = new();
		private readonly CancellationTokenSource _cts = new();
		private WebApplication _app;
		private Task _loop;

		public GameServerOptions Options { get; }
		public int Port { get; private set; }
		public string Url => $"ws://127.0.0.1:{Port}{Options.Path}";

		private GameServerHost(GameServerOptions options)
		{
			Options = options;
			_rounds = new RocketRounds(options);
		}

		/// <summary>Starts the server on loopback (options.Port 0 picks a free port, see Port) and its rounds.</summary>
		public static GameServerHost Start(GameServerOptions options = null)
		{
			var host = new GameServerHost(options ?? new GameServerOptions());
			var builder = WebApplication.CreateSlimBuilder();
			builder.Logging.ClearProviders();
			builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, host.Options.Port));
			var app = host._app = builder.Build();
			app.UseWebSockets();
			app.Map(host.Options.Path, host.Accept);
			app.StartAsync().GetAwaiter().GetResult();
			host.Port = new Uri(app.Urls.First()).Port;
			host._loop = Task.Run(host.TickLoop);
			return host;
		}

		public void Stop()
		{
			if (_cts.IsCancellationRequested)
				return;
			_cts.Cancel();
			using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(2)))
				_app.StopAsync(timeout.Token).GetAwaiter().GetResult();
			_app.DisposeAsync().AsTask().GetAwaiter().GetResult();
			_loop.Wait(TimeSpan.FromSeconds(2));
		}

		public void Dispose() => Stop();

		/// <summary>Blocks until Ctrl+C or SIGTERM.</summary>
		public void WaitForShutdown() => _app.Lifetime.ApplicationStopping.WaitHandle.WaitOne();

		private async Task TickLoop()
		{
			using var timer = new PeriodicTimer(TimeSpan.FromMilliseconds(Options.TickMs));
			try
			{
				while (await timer.WaitForNextTickAsync(_cts.Token))
					lock (_rounds)
					{
						_rounds.Tick();
						foreach (var c in Snapshot().Where(c => c.Subscribed && !c.Token.IsEmpty))
						{
							c.Out.Writer.TryWrite(Pack(_rounds.Push(c.Token)));
							foreach (var e in _rounds.Events(c.Token))
								c.Out.Writer.TryWrite(Pack(e));
						}
						_rounds.ClearEvents();
					}
			}
			catch (OperationCanceledException)
			{
			}
		}

		private List<Client> Snapshot()
		{
			lock (_clients)
				return _clients.ToList();
		}

		private async Task Accept(HttpContext ctx)
		{
			if (!ctx.WebSockets.IsWebSocketRequest)
			{
				ctx.Response.StatusCode = 400;
				return;
			}

			using var ws = await ctx.WebSockets.AcceptWebSocketAsync();
			using var cts = CancellationTokenSource.CreateLinkedTokenSource(ctx.RequestAborted, _cts.Token);
			var client = new Client();
			lock (_clients)
				_clients.Add(client);
			var writer = Write(ws, client, cts.Token);
			try
			{
				var buffer = new byte[64 * 1024];
				var message = new MemoryStream();
				while (ws.State == WebSocketState.Open)
				{
					var r = await ws.ReceiveAsync(buffer, cts.Token);
					if (r.MessageType == WebSocketMessageType.Close)
						break;
					message.Write(buffer, 0, r.Count);
					if (!r.EndOfMessage)
						continue;
					Receive(client, message.ToArray());
					message.SetLength(0);
				}
			}
			catch (Exception e) when (e is OperationCanceledException || e is WebSocketException)
			{
			}
			finally
			{
				lock (_clients)
					_clients.Remove(client);
				client.Out.Writer.TryComplete();
				await writer;
			}
		}

		private static async Task Write(WebSocket ws, Client client, CancellationToken ct)
		{
			try
			{
				await foreach (var data in client.Out.Reader.ReadAllAsync(ct))
					await ws.SendAsync(data, WebSocketMessageType.Binary, true, ct);
			}
			catch (Exception e) when (e is OperationCanceledException || e is WebSocketException)
			{
			}
		}

		private void Receive(Client client, byte[] frame)
		{
			PClientRequest req;
			try
			{
				var packet = PHTTPPacket.Parser.ParseFrom(frame, Options.LengthPrefix, frame.Length - Options.LengthPrefix);
				var payload = packet.Payload.ToByteArray();
				if (packet.Compression == PHTTPCompressionType.Gzip)
				{
					using var unzipped = new MemoryStream();
					using (var gz = new GZipStream(new MemoryStream(payload), CompressionMode.Decompress))
						gz.CopyTo(unzipped);
					payload = unzipped.ToArray();
				}
				req = PClientRequest.Parser.ParseFrom(payload);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("Bad frame: " + e.Message);
				return;
			}

			lock (_rounds)
			{
				var res = _rounds.Handle(req);
				if (!req.Token.IsEmpty)
					client.Token = req.Token;
				if (req.Connection?.Type == PRequestType.Subscribe)
					client.Subscribed = true;
				else if (req.Connection?.Type == PRequestType.Unsubscribe)
					client.Subscribed = false;
				client.Out.Writer.TryWrite(Pack(res));
			}
		}

		private byte[] Pack(PClientResponse res)
		{
			var packet = new PHTTPPacket { Payload = res.ToByteString() };
			if (Options.GzipOver > 0 && packet.Payload.Length > Options.GzipOver)
			{
				var zipped = new MemoryStream();
				using (var gz = new GZipStream(zipped, CompressionLevel.Fastest))
					packet.Payload.WriteTo(gz);
				packet.Payload = ByteString.CopyFrom(zipped.ToArray());
				packet.Compression = PHTTPCompressionType.Gzip;
			}

			int size = packet.CalculateSize();
			var frame = new byte[Options.LengthPrefix + size];
			Span<byte> length = stackalloc byte[4];
			BinaryPrimitives.WriteInt32LittleEndian(length, size);
			length[..Math.Min(4, Options.LengthPrefix)].CopyTo(frame);
			packet.WriteTo(frame.AsSpan(Options.LengthPrefix));
			return frame;
		}
	}
}

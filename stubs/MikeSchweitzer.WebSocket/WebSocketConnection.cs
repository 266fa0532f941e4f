// Stand-in for MikeSchweitzer.WebSocket (unity-websocket): a WebSocket client component over System.Net.WebSockets.ClientWebSocket.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using UnityEngine;

namespace MikeSchweitzer.WebSocket
{
	public enum WebSocketState { Invalid, Connecting, Connected, Disconnecting, Disconnected }

	public class WebSocketMessage
	{
		public WebSocketMessage(byte[] bytes) => Bytes = bytes;

		public byte[] Bytes { get; }
	}

	/// <summary>Connect/Disconnect record what is wanted and Update acts on it; the socket runs off the main
	/// thread and every event is raised from Update, on the main thread. Outgoing messages go as binary frames.</summary>
	public class WebSocketConnection : MonoBehaviour
	{
		public delegate void StateChangedHandler(WebSocketConnection connection, WebSocketState oldState, WebSocketState newState);
		public delegate void MessageReceivedHandler(WebSocketConnection connection, WebSocketMessage message);
		public delegate void ErrorMessageReceivedHandler(WebSocketConnection connection, string errorMessage);

		public event StateChangedHandler StateChanged;
		public event MessageReceivedHandler MessageReceived;
		public event ErrorMessageReceivedHandler ErrorMessageReceived;

		private readonly ConcurrentQueue<Action> _events = new ConcurrentQueue<Action>();
		private string _url;
		private bool _connectWanted, _closeWanted;
		private ClientWebSocket _socket;
		private CancellationTokenSource _cancel;
		private Channel<byte[]> _outgoing;

		public WebSocketState State { get; private set; } = WebSocketState.Invalid;

		public void Connect(string url)
		{
			_url = url;
			_connectWanted = true;
		}

		public void Disconnect()
		{
			_connectWanted = false;
			_closeWanted = true;
		}

		/// <summary>Queued while connecting, sent once connected; dropped when there is no connection.</summary>
		public void AddOutgoingMessage(byte[] data) => _outgoing?.Writer.TryWrite(data);

		private void Update()
		{
			while (_events.TryDequeue(out var e)) e();
			bool active = State == WebSocketState.Connecting || State == WebSocketState.Connected;
			if (_closeWanted)
			{
				_closeWanted = false;
				if (active)
				{
					SetState(WebSocketState.Disconnecting);
					Close(_socket, _cancel);
				}
			}
			else if (active) _connectWanted = false;
			if (_connectWanted && (State == WebSocketState.Invalid || State == WebSocketState.Disconnected))
			{
				_connectWanted = false;
				var (url, socket, cancel, outgoing) = (_url, _socket = new ClientWebSocket(), _cancel = new CancellationTokenSource(), _outgoing = Channel.CreateUnbounded<byte[]>());
				SetState(WebSocketState.Connecting);
				Task.Run(() => Run(url, socket, outgoing.Reader, cancel));
			}
		}

		private void OnDestroy() => _cancel?.Cancel();

		private void SetState(WebSocketState state)
		{
			var old = State;
			State = state;
			if (state == WebSocketState.Disconnected) _outgoing = null;
			StateChanged?.Invoke(this, old, state);
		}

		/// <summary>Sends the close frame; the connection ends when the peer answers it, or after a second.</summary>
		private static async void Close(ClientWebSocket socket, CancellationTokenSource cancel)
		{
			cancel.CancelAfter(1000);
			try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, cancel.Token); }
			catch (Exception) { cancel.Cancel(); }
		}

		private async Task Run(string url, ClientWebSocket socket, ChannelReader<byte[]> outgoing, CancellationTokenSource cancel)
		{
			string error = null;
			try
			{
				await socket.ConnectAsync(new Uri(url), cancel.Token);
				_events.Enqueue(() => SetState(WebSocketState.Connected));
				_ = Send(socket, outgoing, cancel);
				var buffer = new byte[16384];
				var message = new MemoryStream();
				while (true)
				{
					var part = await socket.ReceiveAsync(buffer, cancel.Token);
					if (part.MessageType == WebSocketMessageType.Close)
					{
						if (socket.State == System.Net.WebSockets.WebSocketState.CloseReceived)
							await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, cancel.Token);
						break;
					}
					message.Write(buffer, 0, part.Count);
					if (!part.EndOfMessage) continue;
					var bytes = message.ToArray();
					message.SetLength(0);
					// Text and binary frames alike arrive here only as Bytes, and
					// AddOutgoingMessage takes only bytes and sends binary frames; the library's
					// WebSocketMessage also carries the message type and gives text as a String,
					// and its AddOutgoingMessage also accepts a string.
					_events.Enqueue(() => MessageReceived?.Invoke(this, new WebSocketMessage(bytes)));
				}
			}
			catch (Exception e) when (!cancel.IsCancellationRequested)
			{
				error = e.Message;
			}
			catch (Exception) { }
			cancel.Cancel();
			socket.Dispose();
			_events.Enqueue(() =>
			{
				if (error != null) ErrorMessageReceived?.Invoke(this, error);
				SetState(WebSocketState.Disconnected);
			});
		}

		private static async Task Send(ClientWebSocket socket, ChannelReader<byte[]> outgoing, CancellationTokenSource cancel)
		{
			try
			{
				await foreach (var data in outgoing.ReadAllAsync(cancel.Token))
					await socket.SendAsync(data, WebSocketMessageType.Binary, true, cancel.Token);
			}
			catch (Exception) { socket.Abort(); }
		}
	}
}

/*
 * Transport that carries binary messages over a WebSocket connection component, optionally framing
 * each message with a length prefix. The constructor creates a persistent GameObject holding the
 * connection and subscribes to its events. State changes to Connected or Disconnected are
 * forwarded to the base class, and received messages pass through OnReceive once the prefix is
 * stripped.
 */
using System;
using MikeSchweitzer.WebSocket;
using UnityEngine;

namespace org.ElvoMex.Internal.Transports
{
	public class WebsocketTransport : ATcpTransport
	{
		private WebSocketConnection _webSocketClient;
		
		public WebsocketTransport() : base()
		{
			var go = new GameObject("WebSocketConnection");
			_webSocketClient = go.AddComponent<WebSocketConnection>();
			// DontDestroyOnLoad keeps the connection object across scene loads.
			GameObject.DontDestroyOnLoad(go);
			
			_webSocketClient.StateChanged += OnStateChanged;
			_webSocketClient.MessageReceived += OnMessageReceived;
			_webSocketClient.ErrorMessageReceived += OnErrorMessageReceived;
		}
		

		public override void Init(org.ElvoMex.Tools.Internal.TcpConfig config, Action connect, Action disconnect, Action<ArraySegment<byte>> receive)
		{
			base.Init(config, connect, disconnect, receive);
			
			if(IsConnected())
				Disconnect();
			
			var state = _webSocketClient.State;
			// Connect is issued only from the Invalid or Disconnected state.
			if(state == WebSocketState.Invalid || state == WebSocketState.Disconnected)
				Connect();
		}

		public override void Connect()
		{
			if (_webSocketClient != null)
			{
				var url = Application.absoluteURL;
				// A non-empty WebSocketDebugUrl replaces the page URL as the source for WebHelper.
				url = string.IsNullOrEmpty(Config.WebSocketDebugUrl) ? url : Config.WebSocketDebugUrl;
				Debug.LogError("WebSocket connect to " + WebHelper.GetWebSocketUrl(Config.WebSocketPath, url));
				_webSocketClient.Connect(WebHelper.GetWebSocketUrl(Config.WebSocketPath, url));
			}
		}

		public override void Disconnect()
		{
			_webSocketClient?.Disconnect();
		}

		public override void Send(ArraySegment<byte> data)
		{
			if (data.Array == null)
				throw new ArgumentNullException(nameof(data));
			
			// Example with InsertLenghtToPacket 4 and a 10-byte payload: the message is 14 bytes,
			// and its first 4 are BitConverter's bytes of 10 in the machine's byte order.
			if (Config.InsertLenghtToPacket > 0)
			{
				var length = BitConverter.GetBytes(data.Count);
				var dataWithLength = new byte[Config.InsertLenghtToPacket + data.Count];
				System.Buffer.BlockCopy(length, 0, dataWithLength, 0, Config.InsertLenghtToPacket);
				System.Buffer.BlockCopy(data.Array, data.Offset, dataWithLength, Config.InsertLenghtToPacket, data.Count);
				_webSocketClient.AddOutgoingMessage(dataWithLength);
			}
			else
				_webSocketClient.AddOutgoingMessage(data.ToArray());
		}

		public override bool IsConnected()
		{
			return _webSocketClient?.State == WebSocketState.Connected;
		}

		public override void Reconnect()
		{
			Disconnect();
			Connect();
		}
		
		/// <summary>
		/// Empty: all input arrives through the subscribed event handlers.
		/// </summary>
		public override void Update(float time)
		{
			
		}
		
		private void OnErrorMessageReceived(WebSocketConnection connection, string errorMessage)
		{
			Log.Error("WebSocket error: " + errorMessage);
		}

		private void OnStateChanged(WebSocketConnection connection, WebSocketState oldState, WebSocketState newState)
		{
			Log.Info($"WebSocket state: {oldState} -> {newState}");
			// Other states are only logged.
			switch (newState)
			{
				case WebSocketState.Connected:
					OnConnected();
					break;
				case WebSocketState.Disconnected:
					OnDisconnected();
					break;
			}
		}

		private void OnMessageReceived(WebSocketConnection connection, WebSocketMessage message)
		{
			var rawMessage = message.Bytes;
			
			// Messages of 4 bytes or fewer are dropped. Longer ones lose their first
			// InsertLenghtToPacket bytes unchecked, so a 14-byte message with prefix 4 yields a
			// 10-byte segment at offset 4.
			if (rawMessage != null && rawMessage.Length > 4)
			{
				OnReceive(new ArraySegment<byte>(message.Bytes, Config.InsertLenghtToPacket, message.Bytes.Length - Config.InsertLenghtToPacket));
			}
		}
		
		public override void Dispose()
		{
			base.Dispose();
			
			if (_webSocketClient != null)
			{
				// Handlers are removed before Disconnect so the resulting state change is not
				// forwarded after disposal.
				_webSocketClient.StateChanged -= OnStateChanged;
				_webSocketClient.MessageReceived -= OnMessageReceived;
				_webSocketClient.ErrorMessageReceived -= OnErrorMessageReceived;
				
				_webSocketClient.Disconnect();
			}

			_webSocketClient = null;
		}
	}
}

/*
 * TCP transport built on a Telepathy client. Init creates the client and connects at once, and
 * Update ticks it so its connect, data and disconnect callbacks reach the base class. Dispose
 * detaches those callbacks before disconnecting.
 */
using System;

namespace org.ElvoMex.Internal.Transports
{
	
	public class TelepathyTransport : ATcpTransport
	{
		private Telepathy.Client _telepathyClient;
		private float _transportUpdateTimer = 0f;
		
		public override void Init(org.ElvoMex.Tools.Internal.TcpConfig config, Action connect, Action disconnect, Action<ArraySegment<byte>> receive)
		{
			base.Init(config, connect, disconnect, receive);
			// 16 * 1024 = 16384 is passed to the client constructor; the three callbacks forward
			// to the base class handlers.
			_telepathyClient = new Telepathy.Client(16 * 1024) { OnConnected = OnConnected, OnData = OnReceiveTelepathy, OnDisconnected = OnDisconnected };
			Connect();
		}

		public override void Connect()
		{
			Log.Info("Connecting");
			_telepathyClient.Connect(Config.Host, Config.Port);
		}

		public override void Update(float time)
		{
			// Tick(100) processes queued client events on the calling thread; the time argument is
			// not used.
			_telepathyClient?.Tick(100);
		}

		public override void Disconnect()
		{
			Log.Info("Disconnecting");
			_telepathyClient.Disconnect();
		}

		public override void Send(ArraySegment<byte> data)
		{
			_telepathyClient.Send(data);
		}

		public override bool IsConnected()
		{
			return _telepathyClient?.Connected ?? false;
		}

		public override void Reconnect()
		{
			Connect();
		}

		public override void Dispose()
		{
			Log.Error("DISPOSE");
			base.Dispose();
			DisposeTransport();
		}
		
		private void DisposeTransport()
		{
			if (_telepathyClient != null)
			{
				Log.Error("Dispose transport (+disconnect)");
				// Callbacks are cleared before Disconnect so the disconnect is not reported back
				// to an already disposed base.
				_telepathyClient.OnConnected = null;
				_telepathyClient.OnData = null;
				_telepathyClient.OnDisconnected = null;
				_telepathyClient.Disconnect();
			}
			_telepathyClient = null;
		}
		
		private void OnReceiveTelepathy(ArraySegment<byte> data)
		{
			// ToArray copies the bytes before forwarding them.
			OnReceive(data.ToArray());
		}
	}
}

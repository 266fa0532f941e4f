// Stand-in for Telepathy: a TCP client sending messages behind a 4-byte big-endian length; events wait in a queue for Tick.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Telepathy
{
	public class Client
	{
		public Action OnConnected;
		public Action<ArraySegment<byte>> OnData;
		public Action OnDisconnected;

		private readonly int _maxMessageSize;
		private readonly ConcurrentQueue<Action> _events = new ConcurrentQueue<Action>();
		private readonly object _lock = new object();
		private TcpClient _tcp, _connected;

		public Client(int maxMessageSize) => _maxMessageSize = maxMessageSize;

		public bool Connected => _connected != null;

		/// <summary>Connects in the background; OnConnected (or, on failure, OnDisconnected) comes with a later Tick.</summary>
		public void Connect(string ip, int port)
		{
			TcpClient tcp;
			lock (_lock)
			{
				if (_tcp != null) return;
				tcp = _tcp = new TcpClient { NoDelay = true };
			}
			Task.Run(() => Run(tcp, ip, port));
		}

		public void Disconnect()
		{
			TcpClient tcp;
			lock (_lock)
			{
				tcp = _tcp;
				_tcp = _connected = null;
			}
			tcp?.Close();
		}

		/// <summary>False when not connected, the message is too big or the write fails.</summary>
		public bool Send(ArraySegment<byte> message)
		{
			var tcp = _connected;
			if (tcp == null || message.Count > _maxMessageSize) return false;
			var packet = new byte[4 + message.Count];
			BinaryPrimitives.WriteInt32BigEndian(packet, message.Count);
			message.AsSpan().CopyTo(packet.AsSpan(4));
			try
			{
				lock (tcp) tcp.GetStream().Write(packet);
				return true;
			}
			catch (Exception)
			{
				tcp.Close();
				return false;
			}
		}

		/// <summary>Raises up to processLimit queued events on the calling thread; returns how many still wait.</summary>
		public int Tick(int processLimit)
		{
			for (int i = 0; i < processLimit && _events.TryDequeue(out var e); i++) e();
			return _events.Count;
		}

		private async Task Run(TcpClient tcp, string ip, int port)
		{
			try
			{
				await tcp.ConnectAsync(ip, port);
				lock (_lock)
					if (_tcp == tcp) _connected = tcp;
				if (_connected != tcp) return;
				_events.Enqueue(() => OnConnected?.Invoke());
				var stream = tcp.GetStream();
				var header = new byte[4];
				while (true)
				{
					await stream.ReadExactlyAsync(header);
					int size = BinaryPrimitives.ReadInt32BigEndian(header);
					if (size < 0 || size > _maxMessageSize) return;
					var data = new byte[size];
					await stream.ReadExactlyAsync(data);
					_events.Enqueue(() => OnData?.Invoke(new ArraySegment<byte>(data)));
				}
			}
			catch (Exception) { }
			finally
			{
				tcp.Close();
				lock (_lock)
				{
					if (_tcp == tcp) _tcp = null;
					if (_connected == tcp) _connected = null;
				}
				_events.Enqueue(() => OnDisconnected?.Invoke());
			}
		}
	}
}

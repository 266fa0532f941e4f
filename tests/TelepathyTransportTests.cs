/*
 * Drives a TelepathyTransport against a plain TcpListener on loopback to check connecting,
 * sending, receiving and dropping. The frames show a four-byte big-endian length before each
 * payload. Callbacks are only observed after transport.Update, so each wait pumps Update until the
 * counter or list changes.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using org.ElvoMex.Internal.Transports;
using org.ElvoMex.Tools.Internal;
using Xunit;

namespace Tests
{
    public class TelepathyTransportTests
    {
        [Fact]
        public void ConnectsSendsAndReceivesMessagesThroughItsClient()
        {
            // Port 0 has the OS pick a free port, which is read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var transport = new TelepathyTransport();
            var received = new List<byte[]>();
            int connects = 0, disconnects = 0;
            try
            {
                transport.Init(new TcpConfig { Host = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port },
                    () => connects++, () => disconnects++, d => received.Add(d.ToArray()));
                var accept = listener.AcceptTcpClientAsync();
                Until.True(() => connects == 1, () => transport.Update(0), what: "connect");
                using var peer = accept.Result;

                transport.Send(new ArraySegment<byte>(new byte[] { 5, 6 }));
                // Reads in a loop until all six bytes arrive, since a single Read may return
                // fewer.
                var frame = new byte[6];
                for (int n = 0; n < frame.Length;)
                    n += peer.GetStream().Read(frame, n, frame.Length - n);
                // Payload 5, 6 is framed as length 2 in four big-endian bytes, followed by the
                // payload.
                Assert.Equal(new byte[] { 0, 0, 0, 2, 5, 6 }, frame);

                // Length 3 followed by 7, 8, 9; the callback is expected to deliver only the three
                // payload bytes.
                peer.GetStream().Write(new byte[] { 0, 0, 0, 3, 7, 8, 9 });
                Until.True(() => received.Count == 1, () => transport.Update(0), what: "a message");
                Assert.Equal(new byte[] { 7, 8, 9 }, received[0]);

                peer.Close();
                Until.True(() => disconnects == 1, () => transport.Update(0), what: "the drop");
                Assert.False(transport.IsConnected());
            }
            finally
            {
                transport.Dispose();
                listener.Stop();
            }
        }
    }
}

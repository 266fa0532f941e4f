/*
 * Runs NativeTcpTransport against a TcpListener on loopback. Each message goes on the wire as a
 * 4-byte little-endian length and then its payload. The first test checks framing in both
 * directions, including frames that are split or packed together across writes, and checks that
 * the transport reconnects after the peer closes. The second test checks that several Reconnect
 * calls made during the first connect end with one open connection and one connect callback.
 * Accept keeps calling transport.Update while it waits for the listener's accept to complete.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using org.ElvoMex.Internal.Transports;
using org.ElvoMex.Tools.Internal;
using Xunit;

namespace Tests
{
    public class NativeTcpTransportTests
    {
        [Fact]
        public void FramesGoBothWaysAndTheTransportReconnectsAfterThePeerDrops()
        {
            // Port 0 lets the system choose a free port; the config reads it back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var transport = new NativeTcpTransport();
            var received = new ConcurrentQueue<byte[]>();
            int connects = 0, disconnects = 0;
            try
            {
                transport.Init(new TcpConfig { Host = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port },
                    () => Interlocked.Increment(ref connects), () => Interlocked.Increment(ref disconnects), d => received.Enqueue(d.ToArray()));
                var peer = Accept(listener, transport);
                Until.True(() => transport.IsConnected(), what: "connect");

                // Only bytes 1..3 of the array are sent, so the 7-byte frame {3,0,0,0,1,2,3} shows
                // that the segment's offset and count are honoured.
                transport.Send(new ArraySegment<byte>(new byte[] { 0, 1, 2, 3, 0 }, 1, 3));
                var frame = new byte[7];
                // One Read may return fewer bytes than asked, so reading loops until all 7 have
                // arrived.
                for (int n = 0; n < frame.Length;)
                    n += peer.GetStream().Read(frame, n, frame.Length - n);
                Assert.Equal(new byte[] { 3, 0, 0, 0, 1, 2, 3 }, frame);

                // two frames in one write, the second split over two writes
                peer.GetStream().Write(new byte[] { 2, 0, 0, 0, 9, 8, 3, 0, 0 });
                // The first write ends three bytes into the second frame's header, so the
                // transport must hold a partial length prefix until the next write completes it to
                // length 3.
                Thread.Sleep(50);
                peer.GetStream().Write(new byte[] { 0, 7, 6, 5 });
                Until.True(() => received.Count == 2, what: "two frames");
                Assert.Equal(new[] { new byte[] { 9, 8 }, new byte[] { 7, 6, 5 } }, received.ToArray());
                received.Clear();

                peer.Close();
                // The drop is awaited while Update is pumped, and so is the reconnect after it.
                Until.True(() => disconnects == 1, () => transport.Update(0), what: "the drop");
                peer = Accept(listener, transport);
                // A connect count of 2 shows that a fresh connection was reported, not the first
                // one again.
                Until.True(() => connects == 2 && transport.IsConnected(), () => transport.Update(0), what: "reconnect");
                peer.GetStream().Write(new byte[] { 1, 0, 0, 0, 42 });
                // The condition dequeues the frame, so it holds only once the 42 payload has been
                // received.
                Until.True(() => received.TryDequeue(out var again) && again[0] == 42, what: "a frame after reconnect");
                // The reconnect must not fire the disconnect callback a second time.
                Assert.Equal(1, disconnects);
                peer.Close();
            }
            finally
            {
                transport.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void ReconnectsWhileAConnectIsUnderWayLeaveOneConnection()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                // Five rounds, each with a new transport, repeat a timing-dependent race.
                for (int round = 0; round < 5; round++)
                {
                    var transport = new NativeTcpTransport();
                    var peers = new System.Collections.Generic.List<TcpClient>();
                    int connects = 0;
                    // Step advances the transport and accepts every pending connection so that
                    // each attempt ends up in peers and can be counted.
                    void Step()
                    {
                        transport.Update(0);
                        while (listener.Pending()) peers.Add(listener.AcceptTcpClient());
                    }
                    try
                    {
                        transport.Init(new TcpConfig { Host = "127.0.0.1", Port = ((IPEndPoint)listener.LocalEndpoint).Port },
                            () => Interlocked.Increment(ref connects), () => { }, d => { });
                        // Three Reconnect calls made right after Init overlap the first connect
                        // attempt.
                        for (int i = 0; i < 3; i++) transport.Reconnect();
                        Until.True(() => transport.IsConnected(), Step, what: "connect");
                        var settle = DateTime.Now.AddMilliseconds(300);
                        // A worker left behind may still be connected for a moment before it closes its client.
                        int Open() => peers.FindAll(p => !(p.Client.Poll(0, SelectMode.SelectRead) && p.Client.Available == 0)).Count;
                        // A peer counts as closed when Poll reports it readable with nothing
                        // available, which is how a remote close shows; exactly one must stay open
                        // after the 300 ms settle time.
                        Until.True(() => DateTime.Now > settle && Open() == 1, Step, what: "one open connection");
                        // Only one of the overlapping attempts may report a connect.
                        Assert.Equal(1, connects);
                    }
                    finally
                    {
                        transport.Dispose();
                        peers.ForEach(p => p.Dispose());
                    }
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        /// <summary>
        /// The accept is started first, and transport.Update is called on each poll until a client
        /// arrives; that client is returned as the peer.
        /// </summary>
        private static TcpClient Accept(TcpListener listener, NativeTcpTransport transport)
        {
            var accept = listener.AcceptTcpClientAsync();
            Until.True(() => accept.IsCompleted, () => transport.Update(0), what: "accept");
            return accept.Result;
        }
    }
}

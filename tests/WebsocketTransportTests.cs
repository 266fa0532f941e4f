/*
 * Runs the WebSocket transport against a local WsPeer and checks how the web build derives its
 * socket URL. On the wire each message is a four-byte little-endian length followed by the
 * payload. The transport adds this prefix when it sends and strips it when it receives. Every wait
 * pumps EngineLoop frames between checks so that connect, message and drop callbacks can run.
 */
using System;
using System.Collections.Generic;
using org.ElvoMex.Internal.Transports;
using org.ElvoMex.Tools.Internal;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class WebsocketTransportTests
    {
        [Fact]
        public void ConnectsToTheSettingsHostAndExchangesLengthPrefixedMessages()
        {
            EngineLoop.Reset();
            using var peer = new WsPeer();
            var transport = new WebsocketTransport();
            var received = new List<byte[]>();
            int connects = 0, disconnects = 0;
            try
            {
                // Accept is started before Init, and its result is read only after the connect
                // callback has fired.
                var accept = peer.Accept();
                transport.Init(new TcpConfig { Host = "127.0.0.1", Port = peer.Port, DebugMode = true, WebSocketPath = "/game/ws" },
                    () => connects++, () => disconnects++, d => received.Add(d.ToArray()));
                Until.True(() => connects == 1, () => EngineLoop.Frame(), what: "connect");
                var (path, socket) = accept.Result;
                Assert.Equal("/game/ws", path);

                // The segment skips byte 0, so the payload is 1,2,3, and the leading 3,0,0,0 is
                // its length.
                transport.Send(new ArraySegment<byte>(new byte[] { 0, 1, 2, 3 }, 1, 3));
                Assert.Equal(new byte[] { 3, 0, 0, 0, 1, 2, 3 }, WsPeer.Receive(socket).Result);

                WsPeer.Send(socket, new byte[] { 3, 0, 0, 0, 9, 8, 7 }).Wait();
                Until.True(() => received.Count == 1, () => EngineLoop.Frame(), what: "a message");
                Assert.Equal(new byte[] { 9, 8, 7 }, received[0]);

                // Abort drops the socket without a close handshake, and the transport is expected
                // to report one disconnect and no longer be connected.
                socket.Abort();
                Until.True(() => disconnects == 1, () => EngineLoop.Frame(), what: "the drop");
                Assert.False(transport.IsConnected());
            }
            finally
            {
                // Runs in finally so that a failed assertion still closes the transport and clears
                // the engine loop for the next test.
                transport.Dispose();
                EngineLoop.Reset();
            }
        }

        [Fact]
        public void WebSocketUrlKeepsThePagesHostAndPortAndTakesThePath()
        {
            // Https becomes wss and http becomes ws. Port 8443 is kept, while the default port 80
            // is dropped. The page's path and query are replaced by the given path.
            Assert.Equal("wss://games.example:8443/ws", WebHelper.GetWebSocketUrl("/ws", "https://games.example:8443/rocket/index.html?token=1"));
            Assert.Equal("ws://games.example/socket", WebHelper.GetWebSocketUrl("/socket", "http://games.example:80/"));
        }
    }
}

/*
 * Connects a GameTcpClient to a local WsPeer and checks how incoming messages are routed. A
 * response goes to the Send whose request carried the same Trx, and a response with no Trx goes to
 * OnReceiveResponse. A response with an unknown Trx answers neither request, and a request that is
 * never answered completes as expired with nothing left pending. Step advances the engine loop by
 * real time and updates the client in steps of one sixtieth of a second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class GameTcpClientTests : IDisposable
    {
        /// <summary>
        /// One token shared by every request this client sends.
        /// </summary>
        private readonly Google.Protobuf.ByteString _token = InternalUtils.CreateTrx();
        private readonly List<MwResponse> _pushes = new List<MwResponse>();
        private GameTcpClient _client;

        private void Connect(MiddlewareConverter converter, TcpConfig config)
        {
            EngineLoop.Reset();
            config.ReconnectDelayMls = 5000;   // a slow first connect is not retried
            // The first delegate builds a ping request with a new Trx on each call.
            _client = new GameTcpClient(() => new MwRequest { Trx = InternalUtils.CreateTrx(), Token = _token, Ping = new PPing { Time = (ulong)DateTime.Now.ToFileTime() } }, () => converter);
            _client.OnReceiveResponse = _pushes.Add;
            _client.Init(config, LogManager.GetLogger("TEST"));
            Until.True(_client.IsConnected, Step, what: "connect");
        }

        private void Step()
        {
            EngineLoop.RunRealtime(1f / 60);
            _client.Update(1f / 60);
        }

        public void Dispose()
        {
            _client?.Dispose();
            EngineLoop.Reset();
        }

        [Fact]
        public void ResponsesFindTheirRequestsByTrxPushesGoAsideAndAnUnansweredRequestExpires()
        {
            using var peer = new WsPeer();
            var accept = peer.Accept();
            Connect(new MiddlewareConverter(), new TcpConfig { Host = "127.0.0.1", Port = peer.Port, DebugMode = true, SendTimeoutMs = 2000, PingTimeLoopMs = 60000 });
            var socket = accept.Result.socket;

            MwResponse first = null, second = null;
            _client.Send(new MwRequest { Trx = InternalUtils.CreateTrx(), Token = _token, PlaceId = 1 }).Subscribe(r => first = r);
            _client.Send(new MwRequest { Trx = InternalUtils.CreateTrx(), Token = _token, PlaceId = 2 }).Subscribe(r => second = r);
            var requests = new List<PClientRequest>();
            while (requests.Count < 2)
            {
                var request = WsPeer.ReceiveRequest(socket).Result;
                if (request.Ping == null)   // the ping loop's first ping may come first
                    requests.Add(request);
            }
            Assert.Equal(new[] { 1u, 2u }, requests.Select(r => r.PlaceId));

            // Only the second request is answered, which shows that matching goes by Trx and not
            // by order; the first is left to expire.
            WsPeer.Answer(socket, new PClientResponse { Trx = requests[1].Trx, StatusDescription = "second" }).Wait();
            WsPeer.Answer(socket, new PClientResponse { StatusDescription = "pushed" }).Wait();
            WsPeer.Answer(socket, new PClientResponse { Trx = InternalUtils.CreateTrx(), StatusDescription = "unknown trx" }).Wait();
            Until.True(() => second != null && _pushes.Count == 1, Step, what: "the answer and the push");
            Assert.Equal(("second", false, "pushed"), (second.StatusDescription, second.IsExpired, _pushes[0].StatusDescription));
            Assert.Null(first);

            Until.True(() => first != null, Step, what: "the expiry");
            Assert.True(first.IsExpired);
            // Expiry also removes the request from the pending collection.
            Assert.Equal(0, _client.ClientRequestCollectionPending);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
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
        private readonly Google.Protobuf.ByteString _token = InternalUtils.CreateTrx();
        private readonly List<MwResponse> _pushes = new List<MwResponse>();
        private GameTcpClient _client;

        private void Connect(MiddlewareConverter converter, TcpConfig config)
        {
            EngineLoop.Reset();
            config.ReconnectDelayMls = 5000;   // a slow first connect is not retried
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
        public void BetCancelAndTakeOnTheGameServerChangeTheBalanceAsTheRoundDecides()
        {
            using var host = GameServerHost.Start(new GameServerOptions { Port = 0, TickMs = 50, BetMs = 2000, WinMs = 500, MinCrash = 400, MaxCrash = 400, Growth = 0.05 });
            Connect(new MiddlewareConverterRocket(), new TcpConfig { Host = "127.0.0.1", Port = host.Port, DebugMode = true });

            MwResponse Request(MwRocketRequest rocket, PConnection connection = null)
            {
                MwResponse response = null;
                var request = new MwRequest { Trx = InternalUtils.CreateTrx(), Token = _token, PlaceId = 1, Module = PModule.PGamesPilot, Connection = connection, RequestRocket = rocket };
                _client.Send(request).Subscribe(r => response = r);
                Until.True(() => response != null, Step, what: "the response to " + rocket);
                Assert.Equal(request.Trx, response.Trx);
                return response;
            }
            long Balance(MwResponse r) => (long)r.Balances.Single(b => b.Place == 1).Value;
            MwGameState State() => _pushes.LastOrDefault(p => p.ResponseRocket?.GameState != null)?.ResponseRocket.GameState;

            var subscribed = Request(new MwRocketRequest { RequestGameInfo = true }, new PConnection { Type = PRequestType.Subscribe });
            Assert.Equal(PResult.Success, subscribed.Connection.Result);
            Assert.Equal(new[] { 100, 200, 500, 1000, 2000, 5000 }, subscribed.ResponseRocket.GameInfo.AvailableBets);
            var start = Balance(subscribed);
            Until.True(() => State() != null && State().Status != PEventGameState.Bet, Step, 20000, "the round to fly");
            Until.True(() => State().Status == PEventGameState.Bet, Step, 20000, "a bet phase");
            Assert.All(_pushes, p => Assert.True(p.Trx.IsEmpty));

            var bet = Request(new MwRocketRequest { PlaceBet = new MwBet { Place = 1, Bet = 100 } });
            Assert.Equal((MwResponseGameStatus.Ok, start - 100), (bet.ResponseRocket.GameStatus, Balance(bet)));
            var cancel = Request(new MwRocketRequest { CancelBet = new MwCancelBet { Place = 1, BetId = bet.ResponseRocket.Bet.BetId } });
            Assert.Equal((MwResponseGameStatus.Ok, start), (cancel.ResponseRocket.GameStatus, Balance(cancel)));
            var second = Request(new MwRocketRequest { PlaceBet = new MwBet { Place = 1, Bet = 200 } }).ResponseRocket.Bet;

            Until.True(() => State().Status == PEventGameState.Play, Step, 5000, "the flight");
            var take = Request(new MwRocketRequest { TakeBet = new MwTakeBet { Place = 1, BetId = second.BetId, Tick = State().Tick, Value = State().KfValue } });
            var won = take.ResponseRocket.Bet;
            Assert.Equal((MwResponseGameStatus.Ok, MwBetStatus.Win), (take.ResponseRocket.GameStatus, won.Status));
            Assert.Equal(200 * won.Kf / 100, won.Win);
            Assert.Equal(start - 200 + won.Win, Balance(take));
            var late = Request(new MwRocketRequest { CancelBet = new MwCancelBet { Place = 1, BetId = second.BetId } });
            Assert.Equal((MwResponseGameStatus.ErrorWrongState, Balance(take)), (late.ResponseRocket.GameStatus, Balance(late)));

            Assert.Equal(1, _client.TcpStats.TransportConnected);
            Assert.True(_client.TcpStats.SentTraffic.TotalBytes > 0 && _client.TcpStats.ResponseSizeNoTrxHandler.MaxSize > 0);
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

            WsPeer.Answer(socket, new PClientResponse { Trx = requests[1].Trx, StatusDescription = "second" }).Wait();
            WsPeer.Answer(socket, new PClientResponse { StatusDescription = "pushed" }).Wait();
            WsPeer.Answer(socket, new PClientResponse { Trx = InternalUtils.CreateTrx(), StatusDescription = "unknown trx" }).Wait();
            Until.True(() => second != null && _pushes.Count == 1, Step, what: "the answer and the push");
            Assert.Equal(("second", false, "pushed"), (second.StatusDescription, second.IsExpired, _pushes[0].StatusDescription));
            Assert.Null(first);

            Until.True(() => first != null, Step, what: "the expiry");
            Assert.True(first.IsExpired);
            Assert.Equal(0, _client.ClientRequestCollectionPending);
        }
    }
}

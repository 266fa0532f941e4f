using System;
using System.Collections.Generic;
using System.Linq;
using GameServer;
using log4net;
using org.ElvoMex.Internal.Tools;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using UnityEngine;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class GameTcpClientTests
    {
        private static readonly ILog Log = LogManager.GetLogger("TEST");

        private static GameTcpClient NewClient(MiddlewareConverter converter, Google.Protobuf.ByteString token) =>
            new GameTcpClient(() => new MwRequest { Trx = InternalUtils.CreateTrx(), Token = token, Ping = new PPing { Time = (ulong)DateTime.Now.ToFileTime() } }, () => converter);

        private static void Step(GameTcpClient client)
        {
            EngineLoop.RunRealtime(1f / 60);
            client.Update(1f / 60);
        }

        [Fact]
        public void BetCancelAndTakeOnTheGameServerChangeTheBalanceAsTheRoundDecides()
        {
            EngineLoop.Reset();
            using var host = GameServerHost.Start(new GameServerOptions { Port = 0, TickMs = 50, BetMs = 1000, WinMs = 500, MinCrash = 400, MaxCrash = 400, Growth = 0.05 });
            var token = InternalUtils.CreateTrx();
            var client = NewClient(new MiddlewareConverterRocket(), token);
            var pushes = new List<MwResponse>();
            client.OnReceiveResponse = pushes.Add;
            try
            {
                client.Init(new TcpConfig { Host = "127.0.0.1", Port = host.Port, DebugMode = true }, Log);
                Until.True(client.IsConnected, () => Step(client), what: "connect");

                MwResponse Request(MwRocketRequest rocket, PConnection connection = null)
                {
                    MwResponse response = null;
                    var request = new MwRequest { Trx = InternalUtils.CreateTrx(), Token = token, PlaceId = 1, Module = PModule.PGamesPilot, Connection = connection, RequestRocket = rocket };
                    client.Send(request).Subscribe(r => response = r);
                    Until.True(() => response != null, () => Step(client), what: "the response to " + rocket);
                    Assert.Equal(request.Trx, response.Trx);
                    return response;
                }
                long Balance(MwResponse r) => (long)r.Balances.Single(b => b.Place == 1).Value;
                MwGameState State() => pushes.LastOrDefault(p => p.ResponseRocket?.GameState != null)?.ResponseRocket.GameState;

                var subscribed = Request(new MwRocketRequest { RequestGameInfo = true, RequestState = true }, new PConnection { Type = PRequestType.Subscribe });
                Assert.Equal(PResult.Success, subscribed.Connection.Result);
                Assert.Equal(new[] { 100, 200, 500, 1000, 2000, 5000 }, subscribed.ResponseRocket.GameInfo.AvailableBets);
                var start = Balance(subscribed);

                Until.True(() => State() != null && State().Status != PEventGameState.Bet, () => Step(client), 20000, "the round to fly");
                Until.True(() => State().Status == PEventGameState.Bet, () => Step(client), 20000, "a bet phase");
                Assert.All(pushes, p => Assert.True(p.Trx.IsEmpty));

                var bet = Request(new MwRocketRequest { PlaceBet = new MwBet { Place = 1, Bet = 100 } });
                Assert.Equal(MwResponseGameStatus.Ok, bet.ResponseRocket.GameStatus);
                Assert.Equal(start - 100, Balance(bet));
                var cancel = Request(new MwRocketRequest { CancelBet = new MwCancelBet { Place = 1, BetId = bet.ResponseRocket.Bet.BetId } });
                Assert.Equal(MwResponseGameStatus.Ok, cancel.ResponseRocket.GameStatus);
                Assert.Equal(start, Balance(cancel));
                var second = Request(new MwRocketRequest { PlaceBet = new MwBet { Place = 1, Bet = 200 } }).ResponseRocket.Bet;

                Until.True(() => State().Status == PEventGameState.Play, () => Step(client), 5000, "the flight");
                var take = Request(new MwRocketRequest { TakeBet = new MwTakeBet { Place = 1, BetId = second.BetId, Tick = State().Tick, Value = State().KfValue } });
                var won = take.ResponseRocket.Bet;
                Assert.Equal((MwResponseGameStatus.Ok, MwBetStatus.Win), (take.ResponseRocket.GameStatus, won.Status));
                Assert.Equal(200 * won.Kf / 100, won.Win);
                Assert.Equal(start - 200 + won.Win, Balance(take));

                var late = Request(new MwRocketRequest { CancelBet = new MwCancelBet { Place = 1, BetId = second.BetId } });
                Assert.Equal(MwResponseGameStatus.ErrorWrongState, late.ResponseRocket.GameStatus);
                Assert.Equal(Balance(take), Balance(late));

                Assert.Equal(1, client.TcpStats.TransportConnected);
                Assert.True(client.TcpStats.SentTraffic.TotalBytes > 0 && client.TcpStats.ResponseSizeNoTrxHandler.MaxSize > 0);
            }
            finally
            {
                client.Dispose();
                EngineLoop.Reset();
            }
        }

        [Fact]
        public void ResponsesFindTheirRequestsByTrxPushesGoAsideAndAnUnansweredRequestExpires()
        {
            EngineLoop.Reset();
            using var peer = new WsPeer();
            var accept = peer.Accept();
            var token = InternalUtils.CreateTrx();
            var client = NewClient(new MiddlewareConverter(), token);
            var pushes = new List<MwResponse>();
            client.OnReceiveResponse = pushes.Add;
            try
            {
                client.Init(new TcpConfig { Host = "127.0.0.1", Port = peer.Port, DebugMode = true, SendTimeoutMs = 300, PingTimeLoopMs = 60000 }, Log);
                Until.True(client.IsConnected, () => Step(client), what: "connect");
                var socket = accept.Result.socket;

                MwResponse first = null, second = null;
                client.Send(new MwRequest { Trx = InternalUtils.CreateTrx(), Token = token, PlaceId = 1 }).Subscribe(r => first = r);
                client.Send(new MwRequest { Trx = InternalUtils.CreateTrx(), Token = token, PlaceId = 2 }).Subscribe(r => second = r);
                var unpacker = new PacketUnPacker<PClientRequest>();
                var requests = new List<PClientRequest>();
                while (requests.Count < 2)
                {
                    var frame = WsPeer.Receive(socket).Result;
                    var request = unpacker.Unpack(new ArraySegment<byte>(frame, 4, frame.Length - 4));
                    if (request.Ping == null)   // the ping loop's first ping may come first
                        requests.Add(request);
                }
                Assert.Equal(new[] { 1u, 2u }, requests.Select(r => r.PlaceId));

                var packer = new PacketPacker<PClientResponse>();
                foreach (var response in new[]
                         {
                             new PClientResponse { Trx = requests[1].Trx, PlaceId = 2, StatusDescription = "second" },
                             new PClientResponse { PlaceId = 9, StatusDescription = "pushed" },
                             new PClientResponse { Trx = InternalUtils.CreateTrx(), StatusDescription = "unknown trx" },
                         })
                    WsPeer.Send(socket, new byte[4].Concat(packer.Pack(response)).ToArray()).Wait();

                Until.True(() => second != null && pushes.Count == 1, () => Step(client), what: "the answer and the push");
                Assert.Equal(("second", false), (second.StatusDescription, second.IsExpired));
                Assert.Equal("pushed", pushes[0].StatusDescription);
                Assert.Null(first);

                Until.True(() => first != null, () => Step(client), what: "the expiry");
                Assert.True(first.IsExpired);
                Assert.Equal(0, client.ClientRequestCollectionPending);
            }
            finally
            {
                client.Dispose();
                EngineLoop.Reset();
            }
        }
    }
}

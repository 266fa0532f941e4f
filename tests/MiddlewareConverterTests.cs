using System;
using System.Linq;
using Google.Protobuf;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Internal.Proto.GalleNo;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;
using PBalance = ZalmeNo.Internal.Proto.Stellar.PBalance;

namespace Tests
{
    public class MiddlewareConverterTests
    {
        private static readonly ByteString Trx = ByteString.CopyFrom(Guid.NewGuid().ToByteArray());
        private static readonly ByteString Token = ByteString.CopyFrom(0xAB, 0x01);

        [Fact]
        public void RocketRequestAndResponseConvertBetweenMiddlewareAndStellar()
        {
            var converter = new MiddlewareConverterRocket();
            var request = converter.ToRequest(new MwRequest
            {
                Trx = Trx, Token = Token, PlaceId = 2, Module = PModule.PGamesPilot,
                RequestRocket = new MwRocketRequest { PlaceBet = new MwBet { Place = 2, Bet = 500 }, RequestState = true }
            });

            Assert.Equal(Trx, request.Pilot.Trx);
            Assert.Equal(2u, request.PlaceId);
            Assert.Equal(500ul, request.Pilot.Bet.Bet);
            Assert.Null(request.Pilot.UnBet);
            Assert.True(request.Pilot.StateInfo);
            Assert.False(request.Pilot.GameInfo);

            var response = converter.ToResponse(new PClientResponse
            {
                Trx = Trx, Token = Token, DeviceId = 7, Status = PStatus.Ok,
                Balances = { new PBalance { Place = 2, Currency = "EUR", Value = 99500 } },
                Pilot = new PPilotGameResponse
                {
                    Status = PPilotStatus.WrongBetState, StatusDescription = "no bet",
                    State = new PPilotState { GameState = PEventGameState.Play, Id = 12, Tick = 30, Value = 134, StartTime = 1000 },
                    CurrentBets = new PPilotBets { Bets = { new PPilotBet { Place = 2, Bet = 500, Id = 4, StateId = 12, Status = PPilotBetStatus.Win, Win = 670, Kf = 134 } } },
                    Take = new PPilotTake { Id = 4, Place = 2, Tick = 30, StateKf = 134, Value = 670 },
                    History = { 250, 101 },
                    Bots = { new PPilotBot { Id = 1000003, Place = 5, Bet = 200, ClientId = PClient.Mobile } }
                }
            });

            Assert.Equal(Trx, response.Trx);
            Assert.Equal(99500ul, response.Balances.Single().Value);
            var rocket = response.ResponseRocket;
            Assert.Equal(MwResponseGameStatus.ErrorWrongBetState, rocket.GameStatus);
            Assert.Equal(PEventGameState.Play, rocket.GameState.Status);
            Assert.Equal(134, rocket.GameState.KfValue);
            Assert.Equal(MwBetStatus.Win, rocket.CurrentBets.Single().Status);
            Assert.Equal(670, rocket.TakenBet.Value);
            Assert.Null(rocket.Bet);
            Assert.Equal(new long[] { 250, 101 }, rocket.History);
            Assert.Equal(PClient.Mobile, rocket.RoundBets.Single().ClientId);
            Assert.Contains("ErrorWrongBetState", response.ToString());
        }

        [Fact]
        public void WebRocketRequestAndResponseConvertBetweenMiddlewareAndGalleNo()
        {
            var converter = new MiddlewareWebConverterRocket();
            var request = converter.ToRequest(new MwRequest
            {
                Trx = Trx, Token = Token,
                RequestRocket = new MwRocketRequest { PlaceBet = new MwBet { Place = 3, Bet = 200, Kf = 150 } }
            });

            Assert.Equal("bet", request.Method);
            Assert.Equal(new Guid(Trx.ToByteArray()).ToString(), request.Trx);
            Assert.Equal(3u, request.Place);
            Assert.Equal(150, request.AutoTakeKf);

            var response = converter.ToResponse(new PWebModuleResponse
            {
                Trx = request.Trx, Code = 400, Error = "wrong phase for action",
                Balance = new PWebBalance { Credits = 900, Currency = "EUR" },
                RocketGeneratorState = new PRocketGeneratorState { Round = 8, Phase = PRocketGeneratorPhase.PRocketPhaseBet, History = { 120, 340 } },
                RocketModuleState = new PModuleRocketState
                {
                    Places = { new PModuleRocketPlaceState { Place = 3, Round = 7, Bet = 100 }, new PModuleRocketPlaceState { Place = 3, Round = 8, Bet = 200, Phase = PRocketPlacePhases.Bet } }
                },
                LocalJackpots = new PLocalJackpots { Drops = { new PLocalJackpotDrop { Id = 2, Win = 5000, Place = 3 } } }
            }, request);

            Assert.Equal(Trx, response.Trx);
            Assert.Equal(PStatus.Error, response.Status);
            Assert.Equal((1u, 900ul), (response.Balances.Single().Place, response.Balances.Single().Value));
            var rocket = response.ResponseRocket;
            Assert.Equal(MwResponseGameStatus.ErrorWrongState, rocket.GameStatus);
            Assert.Equal(PEventGameState.Bet, rocket.GameState.Status);
            Assert.Equal((200L, MwBetStatus.Accept), (rocket.Bet.Bet, rocket.Bet.Status));
            Assert.Equal(2, rocket.CurrentBets.Length);
            Assert.Equal(new long[] { 340, 120 }, rocket.History);
            Assert.Equal(5000, response.GameEvent.Jackpot.Amount);

            var pushed = converter.EventToResponse(new PWebModuleEvent
            {
                ServerTime = 55, RocketGeneratorState = new PRocketGeneratorState { Round = 9, Phase = PRocketGeneratorPhase.PRocketPhasePlay, Multi = 210 }
            });
            Assert.Equal((PEventGameState.Play, 210L, 55L), (pushed.ResponseRocket.GameState.Status, pushed.ResponseRocket.GameState.KfValue, pushed.ResponseRocket.GameState.CurrentTime));
            Assert.Equal(MwResponseGameStatus.Ok, pushed.ResponseRocket.GameStatus);
        }
    }
}

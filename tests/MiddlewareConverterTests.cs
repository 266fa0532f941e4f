/*
 * Checks two converters between the middleware request and response types and their wire messages.
 * MiddlewareConverterRocket maps to PClientRequest and from PClientResponse.
 * MiddlewareWebConverterRocket maps to and from the web module messages, including pushed events.
 * Both start from the same bet request: place 2, bet 500, Kf 150.
 */
using System;
using System.Linq;
using Google.Protobuf;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Internal.Proto.GalleNo;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class MiddlewareConverterTests
    {
        /// <summary>
        /// One Trx serves every request here, so each converted response can be checked to carry it
        /// back.
        /// </summary>
        private static readonly ByteString Trx = ByteString.CopyFrom(Guid.NewGuid().ToByteArray());

        private static MwRequest BetRequest() => new MwRequest
        {
            Trx = Trx, Token = ByteString.CopyFrom(0xAB, 0x01), PlaceId = 2,
            RequestRocket = new MwRocketRequest { PlaceBet = new MwBet { Place = 2, Bet = 500, Kf = 150 }, RequestState = true }
        };

        [Fact]
        public void RocketRequestAndResponseConvertToAndFromStellar()
        {
            var converter = new MiddlewareConverterRocket();
            var request = converter.ToRequest(BetRequest());
            // RequestState maps to the pilot's StateInfo while GameInfo stays false, and UnBet
            // stays null since the source has no unbet.
            Assert.Equal((Trx, 2u, 500ul, true, false), (request.Pilot.Trx, request.PlaceId, request.Pilot.Bet.Bet, request.Pilot.StateInfo, request.Pilot.GameInfo));
            Assert.Null(request.Pilot.UnBet);

            var response = converter.ToResponse(new PClientResponse
            {
                Trx = Trx, Balances = { new ZalmeNo.Internal.Proto.Stellar.PBalance { Place = 2, Value = 99500 } },
                Pilot = new PPilotGameResponse
                {
                    Status = PPilotStatus.WrongBetState,
                    State = new PPilotState { GameState = PEventGameState.Play, Id = 12, Value = 134 },
                    CurrentBets = new PPilotBets { Bets = { new PPilotBet { Place = 2, Id = 4, Status = PPilotBetStatus.Win, Win = 670 } } },
                    Take = new PPilotTake { Id = 4, Value = 670 },
                    History = { 250, 101 },
                    Bots = { new PPilotBot { Id = 1000003, ClientId = PClient.Mobile } }
                }
            });
            var rocket = response.ResponseRocket;
            Assert.Equal((Trx, 99500ul), (response.Trx, response.Balances.Single().Value));
            // The WrongBetState status becomes ErrorWrongBetState, and the state value 134 becomes
            // KfValue.
            Assert.Equal((MwResponseGameStatus.ErrorWrongBetState, PEventGameState.Play, 134L), (rocket.GameStatus, rocket.GameState.Status, rocket.GameState.KfValue));
            Assert.Equal((MwBetStatus.Win, 670L), (rocket.CurrentBets.Single().Status, rocket.TakenBet.Value));
            // The current bets and the take fill CurrentBets and TakenBet, leaving Bet null.
            Assert.Null(rocket.Bet);
            Assert.Equal(new long[] { 250, 101 }, rocket.History);
            // The bots become the round bets and keep their client type.
            Assert.Equal(PClient.Mobile, rocket.RoundBets.Single().ClientId);
            Assert.Contains("ErrorWrongBetState", response.ToString());
        }

        [Fact]
        public void WebRocketRequestAndResponseConvertToAndFromGalleNo()
        {
            var converter = new MiddlewareWebConverterRocket();
            var request = converter.ToRequest(BetRequest());
            // The web request carries the Trx as a Guid string, the method name bet, and the Kf as
            // AutoTakeKf.
            Assert.Equal(("bet", new Guid(Trx.ToByteArray()).ToString(), 2u, 150L), (request.Method, request.Trx, request.Place, request.AutoTakeKf));

            var response = converter.ToResponse(new PWebModuleResponse
            {
                Trx = request.Trx, Code = 400, Error = "wrong phase for action", Balance = new PWebBalance { Credits = 900 },
                RocketGeneratorState = new PRocketGeneratorState { Round = 8, Phase = PRocketGeneratorPhase.PRocketPhaseBet, History = { 120, 340 } },
                RocketModuleState = new PModuleRocketState
                {
                    Places = { new PModuleRocketPlaceState { Place = 2, Round = 7, Bet = 100 }, new PModuleRocketPlaceState { Place = 2, Round = 8, Bet = 500, Phase = PRocketPlacePhases.Bet } }
                },
                LocalJackpots = new PLocalJackpots { Drops = { new PLocalJackpotDrop { Id = 2, Win = 5000, Place = 2 } } }
            }, request);
            var rocket = response.ResponseRocket;
            // Code 400 maps to PStatus.Error. The balance comes back as place 1 with the credits,
            // although the bet was on place 2.
            Assert.Equal((Trx, PStatus.Error, 1u, 900ul), (response.Trx, response.Status, response.Balances.Single().Place, response.Balances.Single().Value));
            // With a generator state present, this 400 reply becomes ErrorWrongState, and the bet
            // phase maps to PEventGameState.Bet.
            Assert.Equal((MwResponseGameStatus.ErrorWrongState, PEventGameState.Bet), (rocket.GameStatus, rocket.GameState.Status));
            // Bet comes from the place entry of the generator's current round 8, which is
            // accepted; both place entries still appear in CurrentBets.
            Assert.Equal((500L, MwBetStatus.Accept, 2), (rocket.Bet.Bet, rocket.Bet.Status, rocket.CurrentBets.Length));
            // History comes back in the reverse order of the web message.
            Assert.Equal(new long[] { 340, 120 }, rocket.History);
            Assert.Equal(5000, response.GameEvent.Jackpot.Amount);

            var rejected = converter.ToResponse(new PWebModuleResponse
            {
                Trx = request.Trx, Code = 400, Error = "no bet placed on this place",
                RocketModuleState = new PModuleRocketState { Places = { new PModuleRocketPlaceState { Place = 2, Round = 7 } } }
            }, request).ResponseRocket;   // no generator state and no place of the round
            // The same code 400 here yields ErrorWrongBetState, and Bet stays null.
            Assert.Equal((MwResponseGameStatus.ErrorWrongBetState, (MwBet)null), (rejected.GameStatus, rejected.Bet));

            var pushed = converter.EventToResponse(new PWebModuleEvent
            {
                ServerTime = 55, RocketGeneratorState = new PRocketGeneratorState { Phase = PRocketGeneratorPhase.PRocketPhasePlay, Multi = 210 }
            }).ResponseRocket;
            // A pushed event needs no request. It is reported as Ok with the play phase, Multi as
            // KfValue and ServerTime as CurrentTime.
            Assert.Equal((MwResponseGameStatus.Ok, PEventGameState.Play, 210L, 55L), (pushed.GameStatus, pushed.GameState.Status, pushed.GameState.KfValue, pushed.GameState.CurrentTime));
        }
    }
}

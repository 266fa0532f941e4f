/*
 * Round-trips generated protobuf messages through binary and JSON. The cases are a PClientResponse
 * wrapped in a PHTTPPacket envelope, a PWebModuleResponse whose JSON enum naming is also checked,
 * and a theory over the message types listed in VsportMessages. Protobuf message equality compares
 * field values, so each Assert.Equal between the original and the parsed copy shows that no field
 * was lost or changed.
 */
using System.Collections.Generic;
using Google.Protobuf;
using org.ElvoMex.Tools.Internal.Proto.PHttp;
using SolreTec.Internal.Proto.GalleNo;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class ProtoTests
    {
        [Fact]
        public void ClientResponseWithPilotStateBetsAndEventRoundTripsInPacket()
        {
            var response = new PClientResponse
            {
                Trx = ByteString.CopyFromUtf8("trx-1"),
                Status = PStatus.Ok,
                Balances = { new ZalmeNo.Internal.Proto.Stellar.PBalance { Place = 1, Currency = "EUR", Value = 5000 } },
                Event = new PGameEvent
                {
                    Jackpot = new PGameEventJackpot { Amount = 700, Place = 2, Jackpot = new PEventJackpot { JackpotId = 3, JpType = PEventJackpotType.Global } }
                },
                Pilot = new PPilotGameResponse
                {
                    Status = PPilotStatus.Ok,
                    State = new PPilotState { GameState = PEventGameState.Play, Id = 41, Value = 235, StartTime = -5 },
                    CurrentBets = new PPilotBets { Bets = { new PPilotBet { Place = 2, Bet = 100, Id = 9, Status = PPilotBetStatus.Accept } } },
                    History = { 120, 315 }
                }
            };
            // The envelope sets only Payload, so Compression keeps its default of None, which the
            // test checks after parsing.
            var packet = PHTTPPacket.Parser.ParseFrom(new PHTTPPacket { Payload = response.ToByteString() }.ToByteArray());
            var back = PClientResponse.Parser.ParseFrom(packet.Payload);

            Assert.Equal(PHTTPCompressionType.None, packet.Compression);
            Assert.Equal(response, back);
            // Field checks on nested messages pick out values from the pilot state, the bets and
            // the jackpot event.
            Assert.Equal(PEventGameState.Play, back.Pilot.State.GameState);
            Assert.Equal(100UL, back.Pilot.CurrentBets.Bets[0].Bet);
            Assert.Equal(3UL, back.Event.Jackpot.Jackpot.JackpotId);
        }

        [Fact]
        public void WebModuleResponseWithRocketPlacesAndJackpotsRoundTripsAndFormats()
        {
            var response = new PWebModuleResponse
            {
                Trx = "t", Code = 200, Time = new PWebTime { Time = 17 },
                RocketGeneratorState = new PRocketGeneratorState { Round = 9, Phase = PRocketGeneratorPhase.PRocketPhasePlay, Multi = 180, History = { 150, 220 } },
                RocketModuleState = new PModuleRocketState { Places = { new PModuleRocketPlaceState { Place = 1, Round = 9, Bet = 50, Phase = PRocketPlacePhases.Bet } } },
                LocalJackpots = new PLocalJackpots
                {
                    Jackpots = { new PLocalJackpot { Id = 1, Name = "Mini", Accumulate = 1000, MinBet = 10 } },
                    Drops = { new PLocalJackpotDrop { Id = 1, Win = 1000, Place = 1 } }
                }
            };
            var back = PWebModuleResponse.Parser.ParseFrom(response.ToByteArray());
            // JsonFormatter.Default writes enums by their proto value names and fields by their
            // JSON names, with a space after each colon; the Contains check depends on all three.
            var json = JsonFormatter.Default.Format(back);

            Assert.Equal(response, back);
            Assert.Contains("\"phase\": \"P_ROCKET_PLACE_PHASES_BET\"", json);
            // JsonParser.Default must turn the same JSON back into an equal message.
            Assert.Equal(response, JsonParser.Default.Parse<PWebModuleResponse>(json));
        }

        /// <summary>
        /// Each row is one message of a different type, so the theory runs once per type with
        /// nested states, repeated fields and enums filled in.
        /// </summary>
        public static IEnumerable<object[]> VsportMessages() => new[]
        {
            new object[] { new PKenoGeneratorState { CurrentState = new PKenoState { Round = 3, State = PKenoGeneratorPhase.Win, Result = { 4, 8 } }, History = { new PKenoStateResponse { Round = 2 } } } },
            new object[] { new PBallsGeneratorState { CurrentState = new PBallsState { Round = 5, Result = { 1 } }, History = { new PBallsStateResponse { Round = 4 } } } },
            new object[] { new PPenaltyGeneratorState { CurrentState = new PPenaltyState { Round = 6, State = PPenaltyGeneratorPhase.Win, Result = 2 } } },
            new object[] { new PRacesGeneratorState { CurrentState = new PRacesState { Round = 7, Coefficients = new PRacesCoefficients { TopThree = { new PBetTopThree { Num = 1, Kf = 300 } } } } } },
            new object[] { new PFortunaGeneratorState { CurrentState = new PFortunaState { Round = 8, Result = 5 }, History = { new PFortunaStateResponse { Round = 7 } } } },
            new object[] { new PModuleState
            {
                // This PModuleState fills a sub-state for each game kind so that all of them take
                // part in the round-trip.
                Key = "k", SpinX = new PModuleSpinxState { State = PSpinxStates.Ready },
                Keno = new PModuleKenoState { Bets = { new PKenoBet { Round = 3, Phase = PKenoBetPhase.Win } } },
                Penalty = new PModulePenaltyState { Bets = { new PPenaltyBet { BetId = "b", Phase = PPenaltyBetPhase.Lose } } },
                Balls = new PModuleBallsState { Bets = { new PBallsBet { Round = 5 } } },
                Races = new PModuleRacesState { Bets = { new PRacesBet { Round = 7 } } },
                Fortuna = new PModuleFortunaState { Bets = { new PFortunaBet { Round = 8, Phase = PFortunaBetPhase.Taken } } }
            } },
            new object[] { new PSpin { Type = PSpinType.Slot, WinObjects = { new PWinObject { Type = PWinObjectTypes.WinObjectTypesScatter, Win = 40 } } } },
            new object[] { new PCashdeskModuleResponse { Trx = "t", Code = 2, Info = new PCashdeskInfo(), KenoState = new PKenoState { Round = 9 } } }
        };

        [Theory]
        [MemberData(nameof(VsportMessages))]
        public void GalleNoMessageParsesBackWhatItWrote(IMessage message)
        {
            // message.Descriptor.Parser is the parser for the message's runtime type, so one
            // method serves every row.
            Assert.Equal(message, message.Descriptor.Parser.ParseFrom(message.ToByteArray()));
            // JsonParser.Parse with the descriptor builds a message of that same type for the
            // comparison.
            Assert.Equal(message, JsonParser.Default.Parse(JsonFormatter.Default.Format(message), message.Descriptor));
        }
    }
}

/*
 * Drives a rocket player's finite state machine through its bet, cancel, take and error paths. A
 * fake device holds each request together with a Subject, so the test decides when the server
 * answers and what it says. The constructor builds the GameModel, makes the rocket client the
 * device's handler and feeds it the available bets 100, 200 and 500. It then sets the round to
 * Bet, adds the eleven states and steps until the player is Ready. Each test presses the first
 * button, reads the last request and answers its subject, then checks the state name, model keys
 * and P1GameStats counters.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using Google.Protobuf;
using org.ElvoMex.Core.FiniteStateMachine;
using RocketGame.FsmPlayer;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.RocketGame.InternalRocket;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace Tests
{
    /// <summary>The rules of a rocket player's request states, with the server's answers given by the test.</summary>
    public class PlayerStatesTests
    {
        /// <summary>A device client whose requests wait for the test's answer.</summary>
        private class Device : IGameClientMainRequester
        {
            /// <summary>
            /// Each request is stored with the Subject the test uses to answer it; the last entry
            /// is the one in flight.
            /// </summary>
            public readonly List<(MwRequest request, Subject<MwResponse> answer)> Requests = new();
            public ByteString Token => ByteString.Empty;
            public PClient ClientId => PClient.Pilot;
            public ulong DeviceId => 1;
            public bool Connected => true;
            public IGameClientHandler ClientHandler { get; set; }
            public bool IsFirstRequestAfterConnect { get; set; }

            public IObservable<MwResponse> Request(MwRequest req, ByteString trx = null)
            {
                // A Subject emits nothing by itself, so the request stays pending until the test
                // calls OnNext on it.
                var answer = new Subject<MwResponse>();
                Requests.Add((req, answer));
                return answer;
            }

            public void Reconnect() { }
            public void UpdatePings(bool loadBestData = false, bool force = false) { }
        }

        private readonly GameModel _model = new(new Dictionary<string, object> { { "MaxPlayerCount", 1 } });
        private readonly Device _device = new();
        private readonly FSM _fsm = new();

        public PlayerStatesTests()
        {
            var rocket = new RocketGameClient(_model, _device, new MiddlewareConverterRocket(), PModule.PGamesPilot);
            _device.ClientHandler = rocket;
            _model.Set("GameClient", _device);
            _model.Set("RocketGameClient", rocket);
            // The available bets matter later: with 400 left after an insufficient-balance answer,
            // the bet is asserted to become 200.
            rocket.ResponseHandle(Response(1000, new MwRocketResponse { GameInfo = new MwGameInfo { AvailableBets = new[] { 100, 200, 500 } } }));
            SetRound(PEventGameState.Bet);
            foreach (var state in new AState[]
                     {
                         new SPInit(1, _model), new SPReady(1, _model), new SWait(1, _model), new SBetWait(1, _model), new SBet(1, _model),
                         new SCancelBet(1, _model), new SPlay(1, _model), new STakeWait(1, _model), new STakeWin(1, _model),
                         new SLose(1, _model), new SError(1, _model)
                     })
                _fsm.Add(state);
            _model.Set("playerfsms", new List<FSM> { _fsm });
            // Init needs some updates before it reaches Ready, so 0.2 s is stepped in 0.05 s
            // updates.
            _fsm.Start("Init");
            Step(0.2f);
            Assert.Equal("Ready", StateName);
        }

        private string StateName => _fsm.CurrentState.StateName;
        private Dictionary<string, long> Stats => _model.Get<SolreTec.GameStats.GameStats>("P1GameStats").Stats;
        private MwRocketRequest LastGame => _device.Requests[^1].request.RequestRocket;

        private static MwResponse Response(long balance, MwRocketResponse rocket)
        {
            var res = new MwResponse { Balances = new Google.Protobuf.Collections.RepeatedField<PBalance>(), ResponseRocket = rocket };
            res.Balances.Add(new PBalance { Place = 1, Value = (ulong)balance, Currency = "EUR" });
            // An unset GameStatus becomes Ok, so Answer reports success unless the test sets an
            // error status. The passed rocket response is changed in place.
            rocket.GameStatus = rocket.GameStatus == MwResponseGameStatus.Unspecified ? MwResponseGameStatus.Ok : rocket.GameStatus;
            return res;
        }

        private void Answer(long balance, MwRocketResponse rocket)
        {
            // Answers the latest request and completes its subject, while the tests' direct OnNext
            // calls leave the subject open.
            var answer = _device.Requests[^1].answer;
            answer.OnNext(Response(balance, rocket));
            answer.OnCompleted();
        }

        /// <summary>
        /// Id 7 matches the StateId of the bet built in PlaceBet, and Tick 3 is the tick the
        /// TakeBet request is expected to carry.
        /// </summary>
        private void SetRound(PEventGameState status, long kf = 100) =>
            _model.Set("State", new MwGameState { Status = status, Id = 7, KfValue = kf, Tick = 3 });

        private void Step(float seconds)
        {
            // The time is spent in fixed 0.05 s updates until the total reaches the given seconds.
            for (float t = 0; t < seconds; t += 0.05f)
                _fsm.DoUpdate(0.05f);
        }

        private void Press() => _fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);

        /// <summary>
        /// Sets the bet, presses to send PlaceBet, and answers with BetId 42 accepted and the
        /// balance lowered by the bet (1000 - 100 = 900 by default). It checks that the player
        /// passes through BetWait to Bet.
        /// </summary>
        private MwBet PlaceBet(long bet = 100)
        {
            _model.Set("P1Bet", (int)bet);
            Press();
            Assert.Equal("BetWait", StateName);
            Assert.Equal(bet, LastGame.PlaceBet.Bet);
            var placed = new MwBet { Place = 1, Bet = bet, BetId = 42, StateId = 7, Status = MwBetStatus.Accept };
            Answer(1000 - bet, new MwRocketResponse { Bet = placed, CurrentBets = new[] { placed } });
            Assert.Equal("Bet", StateName);
            return placed;
        }

        [Fact]
        public void AFailedBetIsRetriedFourTimesThenThePlayerReturnsToReady()
        {
            _model.Set("P1Bet", 200);
            Press();
            // Each IsExpired answer brings a new request while the player stays in BetWait, so
            // five requests means one try plus four retries; after the fifth, the player returns
            // to Ready.
            for (int i = 0; i < 5; i++)
            {
                Assert.Equal(("BetWait", i + 1), (StateName, _device.Requests.Count));
                Assert.Equal(200, LastGame.PlaceBet.Bet);
                _device.Requests[^1].answer.OnNext(new MwResponse { IsExpired = true });
            }

            Assert.Equal("Ready", StateName);
            Assert.Equal(5, Stats["PlaceBetTryCount"]);
            Assert.False(Stats.ContainsKey("PlaceBetSuccess"));
            Assert.Equal(1, _device.Requests[0].request.PlaceId);
            // Every retry reuses the Trx of the first request.
            Assert.All(_device.Requests, r => Assert.Equal(LastGame.Trx, r.request.RequestRocket.Trx));
        }

        [Fact]
        public void APlacedBetIsCountedAndAPressInTheBetPhaseCancelsIt()
        {
            var bet = PlaceBet();
            // After one placed bet of 100, the success counter is 1 and the bet sum is 100; a
            // successful cancel later brings the sum back to 0.
            Assert.Equal((1L, 100L), (Stats["PlaceBetSuccess"], Stats["PlaceBetSum"]));
            Assert.Same(bet, _model.Get<MwBet>("P1PilotBet"));
            Assert.Equal(900, _model.GetLong("P1Balance"));

            Press();
            Assert.Equal("CancelBet", StateName);
            // The cancel names the place and the BetId 42 from the placed bet.
            Assert.Equal((1, 42L), (LastGame.CancelBet.Place, LastGame.CancelBet.BetId));
            Answer(1000, new MwRocketResponse { CanceledBet = new MwCancelBet { Place = 1, BetId = 42 }, CurrentBets = new MwBet[0] });

            Assert.Equal("Ready", StateName);
            Assert.Equal((1L, 0L), (Stats["CancelBetSuccess"], Stats["PlaceBetSum"]));
            Assert.Null(_model.Get<MwBet>("P1PilotBet"));
            Assert.False(Stats.ContainsKey("CancelBetErrorBalance"));
        }

        [Fact]
        public void AWrongBetStateIsCountedUnderItsHighlightedKeyAndThePlayerGoesWhereTheBetStands()
        {
            var bet = PlaceBet();
            Press();
            _device.Requests[^1].answer.OnNext(Response(900, new MwRocketResponse
                { GameStatus = MwResponseGameStatus.ErrorWrongBetState, CurrentBets = new[] { bet } }));
            // A wrong-bet-state answer while CurrentBets still holds the bet keeps the player in
            // Bet, and the counter key joins the request kind with the status name.
            Assert.Equal("Bet", StateName);
            Assert.Equal(1, Stats["CancelBetErrorWrongBetState"]);

            // Changing only the round state moves the player from Bet to Play; the take then
            // carries the round's KfValue of 150 and its Tick of 3.
            SetRound(PEventGameState.Play, 150);
            Assert.Equal("Play", StateName);
            Press();
            Assert.Equal("TakeWait", StateName);
            Assert.Equal((42L, 150L, 3L), (LastGame.TakeBet.BetId, LastGame.TakeBet.Value, LastGame.TakeBet.Tick));
            int sent = _device.Requests.Count;
            _fsm.Invoke("OnDisconnect");   // the request in flight is dropped; the retry loop sends it again
            // 0.6 s of updates let the retry loop resend, which adds exactly one new request for
            // the same bet.
            Step(0.6f);
            Assert.Equal(("TakeWait", sent + 1), (StateName, _device.Requests.Count));
            Assert.Equal(42L, LastGame.TakeBet.BetId);
            // A wrong-bet-state answer to the take, with no current bets, sends the player to
            // Wait.
            _device.Requests[^1].answer.OnNext(Response(900, new MwRocketResponse { GameStatus = MwResponseGameStatus.ErrorWrongBetState }));
            Assert.Equal("Wait", StateName);
            Assert.Equal(1, Stats["TakeBetErrorWrongBetState"]);

            // A Win round followed by a new Bet round brings the player back to Ready.
            SetRound(PEventGameState.Win, 400);
            SetRound(PEventGameState.Bet);
            Assert.Equal("Ready", StateName);
        }

        [Fact]
        public void ABetOverTheBalanceShowsTheErrorUntilAPress()
        {
            _model.Set("P1Bet", 500);
            Press();
            Assert.Equal("BetWait", StateName);
            // The answer reports a balance of 400, below the 500 bet, along with the error text
            // that P1Error must show.
            _device.Requests[^1].answer.OnNext(Response(400, new MwRocketResponse
                { GameStatus = MwResponseGameStatus.ErrorInsufficientBalance, GameStatusDescription = "insufficient balance" }));
            Assert.Equal("Error", StateName);
            Assert.True(_model.GetBool("P1ErrorVisible"));
            Assert.Contains("insufficient balance", _model.GetString("P1Error"));
            Assert.Equal(1, Stats["PlaceBetErrorInsufficientBalance"]);

            Press();
            Assert.Equal("Ready", StateName);
            Assert.False(_model.GetBool("P1ErrorVisible"));
            Assert.Equal(200, _model.GetInt("P1Bet"));   // lowered to what the balance covers

            _model.Set("P1Bet", 500);
            Press();   // over the balance known here: the error at once, no request
            // The request count stays 1: the second press raises the error without sending
            // anything.
            Assert.Equal(("Error", 1), (StateName, _device.Requests.Count));
            Assert.Equal(200, _model.GetInt("P1Bet"));
        }
    }
}

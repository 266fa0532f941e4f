/*
 * Drives one bot player in the rocket game. It builds the player state machine and reacts to named
 * player states by choosing a bet and scheduling simulated button presses as timed paths. In Play
 * it either presses after a random delay or, when TakeByKf is set, follows the coefficient
 * reported in game state updates and presses once the coefficient reaches a random target. _lastKf
 * and _takeKf are reset whenever the player enters Ready or Bet, so each round starts from a
 * coefficient of 100 with no target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Path;
using RocketGame.FsmPlayer;
using SolreTec.Common;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

namespace SolreTec.TestBots
{
    public class TestBotPlayerRocket : TestBotPlayer
    {
        /// <summary>
        /// Last coefficient seen during Play, never below 100.
        /// </summary>
        private long _lastKf = 100;

        /// <summary>
        /// Scratch list of allowed bets, reused each round.
        /// </summary>
        private List<int> _needBets = new List<int>();
        /// <summary>
        /// Coefficient at which to press during Play. 0 means no target, which turns off the
        /// coefficient-driven press in OnStateChanged.
        /// </summary>
        private long _takeKf = 0;
        /// <summary>
        /// Reads the model's bet object for this player, or null when none is stored.
        /// </summary>
        public MwBet CurrentBet => Model.Get<MwBet>($"P{PlayerIndex}PilotBet", null);

        public TestBotPlayerRocket(int place, DynamicModel model, ITestBotGameClient gameClient, FastLogger logger) : base(place, model, gameClient, logger){}
        

        /// <summary>
        /// Registers eleven player states. The state machine decides transitions between them.
        /// </summary>
        protected override FSM CreateFsm(int playerIndex, DynamicModel model)
        {
            var fsm = new FSM();
            fsm.Add(new SPInit(playerIndex, model));
            fsm.Add(new SPReady(playerIndex, model));
            fsm.Add(new SWait(playerIndex, model));
            fsm.Add(new SBetWait(playerIndex, model));
            fsm.Add(new SBet(playerIndex, model));
            fsm.Add(new SCancelBet(playerIndex, model));
            fsm.Add(new SPlay(playerIndex, model));
            fsm.Add(new STakeWait(playerIndex, model));
            fsm.Add(new STakeWin(playerIndex, model));
            fsm.Add(new SLose(playerIndex, model));
            fsm.Add(new SError(playerIndex, model));

            return fsm;
        }

        protected override void PlayerStateUpdated(string newPlayerState)
        {
            switch (newPlayerState)
            {
                case "Ready":
                    _lastKf = 100;
                    _takeKf = 0;
                    // All-in mode bets the whole balance truncated to int, and sets nothing when
                    // the balance is 0 or less.
                    if (TestCfg.Settings.SetMaxBetForTestFinal)
                    {
                        if (BalanceReal > 0)
                            Model.Set($"P{Place}Bet", (int)BalanceReal);
                    }
                    else
                    {
                        var balance = (int)BalanceReal;
                        int needBet;
                        var betArray = Model.GetArrayOfInt("BetArray", null);
                        // Falls back to a random bet when there is no bet array or no entry is
                        // affordable and within MinBet..MaxBet. Unity's int Random.Range excludes
                        // MaxBet. The result is rounded down to tens and capped by the balance,
                        // e.g. 457 becomes 450, then 300 with a balance of 300, so it can end up
                        // below MinBet.
                        if (betArray == null || !betArray.Any(x => x <= balance && x >= TestCfg.Settings.MinBet && x <= TestCfg.Settings.MaxBet))
                        {
                            needBet = UnityEngine.Random.Range(TestCfg.Settings.MinBet, TestCfg.Settings.MaxBet);
                            needBet = needBet / 10 * 10;
                            needBet = Math.Min(needBet, balance);
                        }
                        else
                        {
                            _needBets.Clear();
                            // Uses the same filter as the Any check above, so the list is
                            // non-empty and the exclusive upper bound of Random.Range always
                            // yields a valid index.
                            _needBets.AddRange(from x in betArray where x <= balance && x >= TestCfg.Settings.MinBet && x <= TestCfg.Settings.MaxBet select x);
                            var index = UnityEngine.Random.Range(0, _needBets.Count);
                            needBet = _needBets[index];
                        }

                        Model.Set($"P{Place}Bet", needBet);
                    }

                    // BetRate is a percent chance per round; for example, 70 means about 70 of 100
                    // rounds press the button after a random wait up to MaxWaitBet.
                    if (UnityEngine.Random.Range(0f, 100f) < TestCfg.Settings.BetRate)
                    {
                        Path = CPath.Create()
                            .Wait(UnityEngine.Random.Range(0f, TestCfg.Settings.MaxWaitBet))
                            .Action(() =>
                            {
                                Fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);
                            });
                    }
                    break;
                case "Bet":
                    _lastKf = 100;
                    _takeKf = 0;

                    // In Bet, with CancelRate percent chance, the button is pressed again after a
                    // wait of at least 0.5.
                    if (UnityEngine.Random.Range(0f, 100f) < TestCfg.Settings.CancelRate)
                    {
                        Path = CPath.Create()
                            .Wait(UnityEngine.Random.Range(0.5f, TestCfg.Settings.MaxWaitCancelBet))
                            .Action(() =>
                            {
                                Fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);
                            });
                    }

                    break;
                // Error always presses the button after a random wait of 0 to 2.
                case "Error":
                    Path = CPath.Create()
                        .Wait(UnityEngine.Random.Range(0f, 2f))
                        .Action(() =>
                        {
                            Fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);
                        });
                    break;
                // The long limits go through Unity's float Random.Range and are truncated; for
                // example, 300..1000 may give 642.7, which becomes 642.
                case "Play":
                    if (TestCfg.Settings.TakeByKf)
                    {
                        _takeKf = (long)UnityEngine.Random.Range(TestCfg.Settings.MinTakeKf, TestCfg.Settings.MaxTakeKf);
                    }
                    else
                    {
                        Path = CPath.Create()
                            .Wait(UnityEngine.Random.Range(0f, TestCfg.Settings.MaxWaitTake))
                            .Action(() =>
                            {
                                Fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);
                            });
                    }
                    break;
            }
        }

        /// <summary>
        /// Acts only while a target is set, TakeByKf is on, and the last player state was Play.
        /// Updates with a non-Play status or an unchanged coefficient are ignored.
        /// </summary>
        public override void OnStateChanged(MwGameState state)
        {
            if (_takeKf > 0 && TestCfg.Settings.TakeByKf && _lastPlayerState == "Play")
            {
                if (state.Status != PEventGameState.Play)
                    return;

                var newKf = state.KfValue;
                if (_lastKf == newKf)
                    return;
                var oldKf = _lastKf;
                // TickTime is in milliseconds (default 200, giving 0.2). The path interpolates
                // from the previous to the new coefficient over that time, so the press lands
                // between server ticks; for example, with a target of 250 and a jump from 200 to
                // 300, the press comes midway through the tick.
                var time = Model.GetLong("TickTime", 200)/1000f;
                Path = EasingPath.EasingLinear(CPath.Create(), time, oldKf, newKf, f =>
                {
                    _lastKf = Math.Max((long) f, 100L);
                    if (_lastKf >= _takeKf)
                    {
                        Fsm.Invoke("OnDeviceEvent", ECustomInputCode.FirstButton, false);
                        Path = null;
                    }
                });
                
            }
        }

        /// <summary>
        /// Gives the balance and current bet as bracketed tags.
        /// </summary>
        protected override string CollectCommonData()
        {
            return $"[Balance={BalanceReal}][Bet={CurrentBet}]";
        }
    }
}

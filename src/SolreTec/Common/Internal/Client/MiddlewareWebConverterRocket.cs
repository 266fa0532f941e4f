using System;
using System.Linq;
using Google.Protobuf.Collections;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Internal.Proto.GalleNo;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    public class MiddlewareWebConverterRocket : MiddlewareWebConverter
    {
        public override PWebModuleRequest ToRequest(MwRequest request)
        {
            var r = base.ToRequest(request);
            if (request.RequestRocket != null)
            {
                if (request.RequestRocket.PlaceBet != null)
                {
                    r.Place = (uint) request.RequestRocket.PlaceBet.Place;
                    r.Bet = (ulong) request.RequestRocket.PlaceBet.Bet;
                    r.AutoTakeKf = request.RequestRocket.PlaceBet.Kf;
                    r.Method = "bet";
                }
                else if (request.RequestRocket.CancelBet != null)
                {
                    r.Place = (uint) request.RequestRocket.CancelBet.Place;
                    r.Method = "cancel_bet";
                }
                else if (request.RequestRocket.TakeBet != null)
                {
                    r.Place = (uint) request.RequestRocket.TakeBet.Place;
                    r.Method = "take";
                }
                else
                {
                    r.Method = "init";
                }
            }

            return r;
        }

        public override MwResponse ToResponse(PWebModuleResponse response, PWebModuleRequest request = null)
        {
            var r = base.ToResponse(response);

            r.ResponseRocket = new MwRocketResponse();
            r.ResponseRocket.GameModule = PModule.PGamesPilot;
            r.ResponseRocket.GameInfo = ConvertInfo(response.Info);
            r.ResponseRocket.GameState = ConvertState(response.RocketGeneratorState, response.ServerTime);
            r.ResponseRocket.GameStatus = ConvertResponseStatus((int) response.Code, response.Error);
            r.ResponseRocket.GameStatusDescription = response.Error;
            r.ResponseRocket.Jackpots = ConvertJackpots(response.LocalJackpots);
            r.ResponseRocket.History = response.RocketGeneratorState?.History.Reverse().ToArray();

            r.GameEvent = ConvertResponseToGameEvents(response);
            
            if (response.RocketModuleState != null)
            {
                r.ResponseRocket.CurrentBets = ConvertBets(response.RocketModuleState.Places);

                if (request != null)
                {
                    switch (request.Method)
                    {
                        case "bet":
                        {
                            r.ResponseRocket.Bet = ConvertBet(response.RocketModuleState.Places.FirstOrDefault(p =>
                                p.Place == request.Place && p.Round == response.RocketGeneratorState?.Round));
                            break;
                        }
                        case "take":
                        {
                            r.ResponseRocket.Bet = ConvertBet(response.RocketModuleState.Places.FirstOrDefault(p =>
                                p.Place == request.Place && p.Round == response.RocketGeneratorState?.Round));
                            break;
                        }
                    }
                }
            }

            return r;
        }

        public override MwResponse EventToResponse(PWebModuleEvent response)
        {
            var r = base.EventToResponse(response);

            r.ResponseRocket = new MwRocketResponse();
            r.GameModule = PModule.PGamesPilot;
            if (response.RocketGeneratorState != null)
            {
                r.ResponseRocket.GameState = ConvertState(response.RocketGeneratorState, response.ServerTime);
                r.ResponseRocket.GameStatus = ConvertResponseStatus(response.RocketGeneratorState.Error);
                r.ResponseRocket.GameStatusDescription = response.RocketGeneratorState.Error;
                r.ResponseRocket.History = response.RocketGeneratorState?.History.Reverse().ToArray();
            }

            return r;
        }

        private MwBet ConvertBet(PModuleRocketPlaceState placeBet)
        {
            if (placeBet == null)
            {
                return null;
            }

            return new MwBet
            {
                Place = (int) placeBet.Place,
                Bet = placeBet.Bet,
                Win = placeBet.Win,
                Kf = placeBet.Kf,
                StateId = (long) placeBet.Round,
                Status = ConvertBetStatus(placeBet.Phase)
            };
        }

        private MwBetStatus ConvertBetStatus(PRocketPlacePhases pRocketPlacePhases)
        {
            switch (pRocketPlacePhases)
            {
                case PRocketPlacePhases.Bet:
                    return MwBetStatus.Accept;
                case PRocketPlacePhases.Win:
                    return MwBetStatus.Win;
                case PRocketPlacePhases.Lose:
                    return MwBetStatus.Lose;
                case PRocketPlacePhases.AutoWin:
                    return MwBetStatus.Win;
                case PRocketPlacePhases.Undefined:
                    return MwBetStatus.Unspecified;
                default:
                    return MwBetStatus.Unspecified;
            }
        }

        private MwBet[] ConvertBets(RepeatedField<PModuleRocketPlaceState> bets)
        {
            return bets.Select(ConvertBet).ToArray();
        }
        
        private MwGameInfo ConvertInfo(PWebInfo i)
        {
            if (i == null)
            {
                return null;
            }

            return new MwGameInfo
            {
                AvailableBets = i.Bets.Select(b => (int) b).ToArray(),
                ValueFormat = i.CreditsFormat.Replace("credits", "Value").Replace("currency", "Cur"),
                Language = "en"
            };
        }

        private MwGameState ConvertState(PRocketGeneratorState state, long serverTime)
        {
            if (state == null)
            {
                return null;
            }

            return new MwGameState
            {
                Status = ConvertGameStatus(state.Phase),
                Id = (long) state.Round,
                Tick = state.Tick,
                KfValue = state.Multi,
                TickInterval = state.TickInterval,
                StartTime = state.StartPhaseAt,
                CurrentTime = serverTime,
                EndTime = state.EndPhaseAt,
                UniqueId = (long) state.Round
            };
        }

        private PEventGameState ConvertGameStatus(PRocketGeneratorPhase phase)
        {
            switch (phase)
            {
                case PRocketGeneratorPhase.PRocketPhaseUndefined:
                    return PEventGameState.Unknown;
                case PRocketGeneratorPhase.PRocketPhaseBet:
                    return PEventGameState.Bet;
                case PRocketGeneratorPhase.PRocketPhasePlay:
                    return PEventGameState.Play;
                case PRocketGeneratorPhase.PRocketPhaseWin:
                    return PEventGameState.Win;
                case PRocketGeneratorPhase.PRocketPhaseError:
                    return PEventGameState.Unknown;
                default:
                    return PEventGameState.Unknown;
            }
        }

        private MwResponseGameStatus ConvertResponseStatus(int code, string error)
        {
            if (code == 200)
            {
                return MwResponseGameStatus.Ok;
            }
            
            if (code >= 500 || code == 0)
            {
                return MwResponseGameStatus.Error;
            }

            if (error.Contains("wrong phase for action"))
            {
                return MwResponseGameStatus.ErrorWrongState;
            }

            if (error.Contains("bet already placed on this place"))
            {
                return MwResponseGameStatus.ErrorMoreOneBet;
            }
            if (error.Contains("no bet placed on this place"))
            {
                return MwResponseGameStatus.ErrorWrongBetState;
            }

            return MwResponseGameStatus.Error;
        }

        private MwResponseGameStatus ConvertResponseStatus(string error)
        {
            if (string.IsNullOrEmpty(error))
            {
                return MwResponseGameStatus.Ok;
            }

            return MwResponseGameStatus.Error;
        }

        private PEventJackpots ConvertJackpots(PLocalJackpots jackpots)
        {
            if (jackpots == null)
            {
                return null;
            }

            var pJackpots = new PEventJackpots();
            pJackpots.Jackpots.AddRange(jackpots.Jackpots.Select(ConvertJackpot));
            return pJackpots;
        }

        private PEventJackpot ConvertJackpot(PLocalJackpot jackpot)
        {
            return new PEventJackpot
            {
                JackpotId = jackpot.Id,
                JackpotName = jackpot.Name,
                Accumulate = jackpot.Accumulate,
                Order = (uint) jackpot.Order,
                MinBet = (ulong) jackpot.MinBet
            };
        }

        private PGameEvent ConvertResponseToGameEvents(PWebModuleResponse response)
        {
            var pEvent = new PGameEvent();
            if (response.LocalJackpots?.Drops != null && response.LocalJackpots.Drops.Count > 0)
            {
                var drop = response.LocalJackpots.Drops[0];
                pEvent.Jackpot = new PGameEventJackpot
                {
                    Amount = drop.Win, Place = drop.Place, Jackpot = new PEventJackpot
                    {
                        JackpotId = drop.Id
                    }
                };
            }

            return pEvent;
        }
    }
}

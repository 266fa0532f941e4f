/*
 * Converts the rocket game between middleware objects and the generic web-module protobuf
 * messages. ToRequest turns the rocket sub-request into a single method name with its place and
 * amounts, choosing the first action present. ToResponse builds a fresh MwRocketResponse from the
 * game info, generator state, numeric code, error text and jackpots, and when the original request
 * is given it picks out the bet at the requested place in the current round. EventToResponse maps
 * pushed events, carrying only state, status and history. Status is derived from the code and
 * fixed substrings of the error text.
 */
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
            var webRequest = base.ToRequest(request);
            // Only rocket sub-requests change the web request; otherwise the base result is
            // returned unchanged.
            if (request.RequestRocket != null)
            {
                // Actions are chosen by precedence, not combined: with both PlaceBet and TakeBet
                // set, the method is "bet" and the take is ignored.
                if (request.RequestRocket.PlaceBet != null)
                {
                    webRequest.Place = (uint) request.RequestRocket.PlaceBet.Place;
                    webRequest.Bet = (ulong) request.RequestRocket.PlaceBet.Bet;
                    // The bet's Kf goes out as AutoTakeKf without a cast.
                    webRequest.AutoTakeKf = request.RequestRocket.PlaceBet.Kf;
                    webRequest.Method = "bet";
                }
                else if (request.RequestRocket.CancelBet != null)
                {
                    // A cancel sends only the place; the bet id is not part of the web request.
                    webRequest.Place = (uint) request.RequestRocket.CancelBet.Place;
                    webRequest.Method = "cancel_bet";
                }
                else if (request.RequestRocket.TakeBet != null)
                {
                    webRequest.Place = (uint) request.RequestRocket.TakeBet.Place;
                    webRequest.Method = "take";
                }
                else
                {
                    // No action at all means the request is sent as "init".
                    webRequest.Method = "init";
                }
            }

            return webRequest;
        }

        /// <summary>
        /// The request is optional; without it the response cannot tell which action it answers, so
        /// Bet stays unset.
        /// </summary>
        public override MwResponse ToResponse(PWebModuleResponse response, PWebModuleRequest request = null)
        {
            var mwResponse = base.ToResponse(response);

            mwResponse.ResponseRocket = new MwRocketResponse();
            mwResponse.ResponseRocket.GameModule = PModule.PGamesPilot;
            mwResponse.ResponseRocket.GameInfo = ConvertInfo(response.Info);
            // CurrentTime comes from the response's ServerTime, not from the generator state.
            mwResponse.ResponseRocket.GameState = ConvertState(response.RocketGeneratorState, response.ServerTime);
            // Status is worked out from the numeric code and the error text together; see
            // ConvertResponseStatus.
            mwResponse.ResponseRocket.GameStatus = ConvertResponseStatus((int) response.Code, response.Error);
            mwResponse.ResponseRocket.GameStatusDescription = response.Error;
            mwResponse.ResponseRocket.Jackpots = ConvertJackpots(response.LocalJackpots);
            // History is reversed before copying: [a, b, c] becomes [c, b, a]. With no generator
            // state, History is null.
            mwResponse.ResponseRocket.History = response.RocketGeneratorState?.History.Reverse().ToArray();

            // GameEvent is always assigned, even when no jackpot drop occurred, in which case it
            // is an empty PGameEvent.
            mwResponse.GameEvent = ConvertResponseToGameEvents(response);
            
            if (response.RocketModuleState != null)
            {
                // CurrentBets lists every place state the module reports, with no filter on round.
                mwResponse.ResponseRocket.CurrentBets = ConvertBets(response.RocketModuleState.Places);

                if (request != null)
                {
                    // Only "bet" and "take" fill Bet; "cancel_bet" and "init" leave it null.
                    switch (request.Method)
                    {
                        case "bet":
                        {
                            // The bet must match both the requested place and the current round.
                            // When the generator state is null, the lifted comparison against a
                            // null round is false, so nothing matches and Bet is null.
                            mwResponse.ResponseRocket.Bet = ConvertBet(response.RocketModuleState.Places.FirstOrDefault(p =>
                                p.Place == request.Place && p.Round == response.RocketGeneratorState?.Round));
                            break;
                        }
                        case "take":
                        {
                            mwResponse.ResponseRocket.Bet = ConvertBet(response.RocketModuleState.Places.FirstOrDefault(p =>
                                p.Place == request.Place && p.Round == response.RocketGeneratorState?.Round));
                            break;
                        }
                    }
                }
            }

            return mwResponse;
        }

        public override MwResponse EventToResponse(PWebModuleEvent webEvent)
        {
            // Unlike ToResponse, events have no request or info, so only state, status and history
            // can be filled.
            var mwResponse = base.EventToResponse(webEvent);

            mwResponse.ResponseRocket = new MwRocketResponse();
            mwResponse.GameModule = PModule.PGamesPilot;
            if (webEvent.RocketGeneratorState != null)
            {
                mwResponse.ResponseRocket.GameState = ConvertState(webEvent.RocketGeneratorState, webEvent.ServerTime);
                // For events the status depends only on whether the error text is empty.
                mwResponse.ResponseRocket.GameStatus = ConvertResponseStatus(webEvent.RocketGeneratorState.Error);
                mwResponse.ResponseRocket.GameStatusDescription = webEvent.RocketGeneratorState.Error;
                mwResponse.ResponseRocket.History = webEvent.RocketGeneratorState?.History.Reverse().ToArray();
            }

            return mwResponse;
        }

        /// <summary>
        /// Place states have no bet id, so BetId is not filled; the round number stands in as
        /// StateId.
        /// </summary>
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

        /// <summary>
        /// Both Win and AutoWin become Win; Undefined and any other phase become Unspecified.
        /// </summary>
        private MwBetStatus ConvertBetStatus(PRocketPlacePhases phase)
        {
            switch (phase)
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

        /// <summary>
        /// Keeps the module's order; a null element would become a null entry through ConvertBet.
        /// </summary>
        private MwBet[] ConvertBets(RepeatedField<PModuleRocketPlaceState> bets)
        {
            return bets.Select(ConvertBet).ToArray();
        }
        
        /// <summary>
        /// The format's placeholders are renamed: "{credits} {currency}" becomes "{Value} {Cur}".
        /// Language is always "en".
        /// </summary>
        private MwGameInfo ConvertInfo(PWebInfo info)
        {
            if (info == null)
            {
                return null;
            }

            return new MwGameInfo
            {
                AvailableBets = info.Bets.Select(b => (int) b).ToArray(),
                ValueFormat = info.CreditsFormat.Replace("credits", "Value").Replace("currency", "Cur"),
                Language = "en"
            };
        }

        /// <summary>
        /// The round number serves as both Id and UniqueId; the server time passed in becomes
        /// CurrentTime.
        /// </summary>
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

        /// <summary>
        /// Undefined, Error and any unlisted phase all collapse to Unknown.
        /// </summary>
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

        /// <summary>
        /// Order matters. Code 200 is Ok whatever the text. Code 0 or 500 and above is a plain
        /// Error. Only then is the text checked, case-sensitively and in order: code 400 with "bet
        /// already placed on this place" gives ErrorMoreOneBet, and unmatched text gives Error.
        /// </summary>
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

        /// <summary>
        /// Used for events, where only the error text is available: empty or null means Ok,
        /// anything else Error.
        /// </summary>
        private MwResponseGameStatus ConvertResponseStatus(string error)
        {
            if (string.IsNullOrEmpty(error))
            {
                return MwResponseGameStatus.Ok;
            }

            return MwResponseGameStatus.Error;
        }

        /// <summary>
        /// Copies each local jackpot into the event form, keeping the source order.
        /// </summary>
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

        /// <summary>
        /// Order and MinBet are cast to unsigned; id, name and accumulated amount are copied as
        /// they are.
        /// </summary>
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

        /// <summary>
        /// Only the first drop is reported: with two drops, only Drops[0] reaches the event. Its
        /// jackpot carries just the id.
        /// </summary>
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

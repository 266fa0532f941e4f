/*
 * Converts the rocket game's requests and responses between the middleware objects and the
 * protobuf client messages, which carry the game in a Pilot section. ToRequest lets the base class
 * build the common request and then fills Pilot from the rocket sub-request. ToResponse does the
 * reverse only when the response carries Pilot. The private overloads map each bet-related message
 * in both directions, and every converter of an optional message except ConvertRoundBet returns
 * null for null input, so absent sections stay absent. Numeric fields cross between signed and
 * unsigned types by plain casts.
 */
using System.Linq;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    public class MiddlewareConverterRocket : MiddlewareConverter
    {
        public MiddlewareConverterRocket()
        {
            // Pairs this converter with the rocket web-module converter, so the inherited
            // MwWebConverter property holds the rocket-specific web mapping rather than a generic
            // one.
            MwWebConverter = new MiddlewareWebConverterRocket();
        }

        public override PClientRequest ToRequest(MwRequest request)
        {
            // The base call must come first: it creates the client request with the common fields,
            // and the Pilot section is then layered onto that same object.
            var clientRequest = base.ToRequest(request);
            // Without a rocket sub-request the client request gets no Pilot section at all, only
            // what the base filled.
            if (request.RequestRocket != null)
            {
                clientRequest.Pilot = new PPilotGameRequest {Token = request.Token, Trx = request.Trx};
                // Ping is built only when GamePing exists; otherwise the field is left null so no
                // ping is sent.
                clientRequest.Pilot.Ping = request.RequestRocket.GamePing != null
                    ? new PPilotPing {Time = request.RequestRocket.GamePing.Time}
                    : null;
                // Bet, UnBet and Take are each converted independently, and null sources give
                // null, so any mix of them can be sent together; the web converter instead picks
                // only one action.
                clientRequest.Pilot.Bet = ConvertBet(request.RequestRocket.PlaceBet);
                clientRequest.Pilot.UnBet = ConvertCancelBet(request.RequestRocket.CancelBet);
                clientRequest.Pilot.Take = ConvertTakeBet(request.RequestRocket.TakeBet);
                // RequestGameInfo drives both an empty PPilotInfo message here and the GameInfo
                // flag a few lines below.
                clientRequest.Pilot.Info = request.RequestRocket.RequestGameInfo ? new PPilotInfo() : null;
                clientRequest.Pilot.NeighborsCount = (uint) request.RequestRocket.RequestNeighborsCount;
                clientRequest.Pilot.StateInfo = request.RequestRocket.RequestState;
                clientRequest.Pilot.GameInfo = request.RequestRocket.RequestGameInfo;
                clientRequest.Pilot.JackpotsInfo = request.RequestRocket.RequestJackpotsInfo;
                clientRequest.Pilot.PlayersInfo = request.RequestRocket.RequestPlayersInfo;
                clientRequest.Pilot.CurrentBetsInfo = request.RequestRocket.RequestCurrentBets;
                clientRequest.Pilot.HistoryInfo = request.RequestRocket.RequestHistoryInfo;
            }

            return clientRequest;
        }

        public override MwResponse ToResponse(PClientResponse response)
        {
            var mwResponse = base.ToResponse(response);
            // No Pilot section means no rocket data, and ResponseRocket is not assigned here.
            if (response.Pilot == null)
            {
                return mwResponse;
            }

            // GameModule is fixed to PGamesPilot for every rocket response built here.
            mwResponse.ResponseRocket = new MwRocketResponse
            {
                GameModule = PModule.PGamesPilot,
                GameInfo = ConvertInfo(response.Pilot.Info),
                GameState = ConvertState(response.Pilot.State),
                GameStatus = ConvertResponseStatus(response.Pilot.Status),
                GameStatusDescription = response.Pilot.StatusDescription,
                Jackpots = response.Pilot.Jackpots,
                CurrentBets = response.Pilot.CurrentBets?.Bets
                    .Select(ConvertBet)
                    .ToArray(),
                CanceledBet = ConvertCancelBet(response.Pilot.UnBet),
                Bet = ConvertBet(response.Pilot.Bet),
                TakenBet = ConvertTakeBet(response.Pilot.Take),
                History = response.Pilot.History.ToArray(),
                RoundBets = response.Pilot.Bots.Select(ConvertRoundBet).ToArray(),
                Ping = response.Pilot.Ping == null ? null : new PPing {Time = response.Pilot.Ping.Time}
            };

            return mwResponse;
        }

        /// <summary>
        /// Maps a taken bet from the client message's unsigned fields to the middleware's signed
        /// ones, field by field; null gives null.
        /// </summary>
        private MwTakeBet ConvertTakeBet(PPilotTake take)
        {
            if (take == null) return null;
            return new MwTakeBet
            {
                BetId = (long) take.Id,
                Place = (int) take.Place,
                Tick = (long) take.Tick,
                StateKf = (long) take.StateKf,
                Value = (long) take.Value
            };
        }

        /// <summary>
        /// Reverse of the overload above, used when a take request is sent; each signed value is
        /// cast to its unsigned counterpart.
        /// </summary>
        private PPilotTake ConvertTakeBet(MwTakeBet take)
        {
            if (take == null) return null;
            return new PPilotTake
            {
                Id = (ulong) take.BetId,
                Place = (uint) take.Place,
                Tick = (ulong) take.Tick,
                StateKf = (ulong) take.StateKf,
                Value = (ulong) take.Value
            };
        }

        /// <summary>
        /// Only the bet id and place identify a cancelled bet; both are cast to signed types.
        /// </summary>
        private MwCancelBet ConvertCancelBet(PPilotUnBet cancelBet)
        {
            if (cancelBet == null) return null;
            return new MwCancelBet {BetId = (long) cancelBet.Id, Place = (int) cancelBet.Place};
        }

        private PPilotUnBet ConvertCancelBet(MwCancelBet cancelBet)
        {
            if (cancelBet == null) return null;
            return new PPilotUnBet {Id = (ulong) cancelBet.BetId, Place = (uint) cancelBet.Place};
        }

        /// <summary>
        /// Each known client status maps to one middleware status; any other value, including
        /// unnamed enum values, becomes Unspecified.
        /// </summary>
        private MwResponseGameStatus ConvertResponseStatus(PPilotStatus status)
        {
            switch (status)
            {
                case PPilotStatus.Ok:
                    return MwResponseGameStatus.Ok;
                case PPilotStatus.Error:
                    return MwResponseGameStatus.Error;
                case PPilotStatus.InsufficientBalance:
                    return MwResponseGameStatus.ErrorInsufficientBalance;
                case PPilotStatus.MoreOneBet:
                    return MwResponseGameStatus.ErrorMoreOneBet;
                case PPilotStatus.WrongState:
                    return MwResponseGameStatus.ErrorWrongState;
                case PPilotStatus.WrongBetState:
                    return MwResponseGameStatus.ErrorWrongBetState;
                case PPilotStatus.StateNotReady:
                    return MwResponseGameStatus.ErrorStateNotReady;
                case PPilotStatus.AuthError:
                    return MwResponseGameStatus.ErrorAuth;
                default:
                    return MwResponseGameStatus.Unspecified;
            }
        }

        /// <summary>
        /// Copies the game setup; Messages and Flags become lists, AvailableBets becomes an int
        /// array, and Skin is built only when CustomSkin is present, otherwise it stays null.
        /// </summary>
        private MwGameInfo ConvertInfo(PPilotInfo info)
        {
            if (info == null)
            {
                return null;
            }

            return new MwGameInfo
            {
                AvailableBets = info.Bets.Select(b => (int) b).ToArray(),
                ValueFormat = info.ValueFormat,
                Messages = info.Message.ToList(),
                StateName = info.StateName,
                Language = info.Language,
                LogoUrl = info.LogoUrl,
                DisableLogo = info.DisableLogo,
                ShowDisclaimer = info.ShowDisclaimer,
                BannerUrl = info.BannerUrl,
                Referrer = (long) info.Referrer,
                Flags = info.Flags.ToList(),
                IsLightBlockHomePlay = info.IsLightBlockHomePlay,
                IsHardBlockHomePlay = info.IsHardBlockHomePlay,
                DefaultBet = (int) info.DefaultBet,
                Skin = info.CustomSkin != null
                    ? new MwGameSkin
                    {
                        BackgroundSkin = info.CustomSkin.Background,
                        MainSkin = info.CustomSkin.RocketSkin,
                        SkinElements = info.CustomSkin.RocketElements.ToArray()
                    }
                    : null
            };
        }

        /// <summary>
        /// Copies the round state; the state's Value is stored as KfValue and Name as StateName,
        /// with unsigned numbers cast to long.
        /// </summary>
        private MwGameState ConvertState(PPilotState state)
        {
            if (state == null)
            {
                return null;
            }

            return new MwGameState
            {
                Status = state.GameState,
                Id = (long) state.Id,
                Tick = (long) state.Tick,
                KfValue = (long) state.Value,
                TickInterval = (long) state.TickInterval,
                StartTime = state.StartTime,
                CurrentTime = state.CurrentTime,
                EndTime = state.EndTime,
                UniqueId = (long) state.UniqueId,
                IsTurbo = state.IsTurbo,
                StateName = state.Name
            };
        }

        /// <summary>
        /// Maps a bet reported by the server, including its win, IsLucky flag and status translated
        /// by ConvertBetStatus.
        /// </summary>
        private MwBet ConvertBet(PPilotBet bet)
        {
            if (bet == null)
            {
                return null;
            }

            return new MwBet
            {
                Place = (int) bet.Place,
                Bet = (long) bet.Bet,
                BetId = (long) bet.Id,
                Win = (long) bet.Win,
                Kf = (long) bet.Kf,
                StateId = (long) bet.StateId,
                IsLucky = bet.IsLucky,
                Status = ConvertBetStatus(bet.Status)
            };
        }

        /// <summary>
        /// Used for outgoing bets, so only the identifying and amount fields are sent; IsLucky and
        /// Status are not copied.
        /// </summary>
        private PPilotBet ConvertBet(MwBet bet)
        {
            if (bet == null)
            {
                return null;
            }

            return new PPilotBet
            {
                Place = (uint) bet.Place,
                Bet = (ulong) bet.Bet,
                Id = (ulong) bet.BetId,
                Win = (ulong) bet.Win,
                Kf = (ulong) bet.Kf,
                StateId = (ulong) bet.StateId
            };
        }

        /// <summary>
        /// Accept, Cancel, Win and Lose map one to one; any other value becomes Unspecified.
        /// </summary>
        private MwBetStatus ConvertBetStatus(PPilotBetStatus betStatus)
        {
            switch (betStatus)
            {
                case PPilotBetStatus.Accept:
                    return MwBetStatus.Accept;
                case PPilotBetStatus.Cancel:
                    return MwBetStatus.Cancel;
                case PPilotBetStatus.Win:
                    return MwBetStatus.Win;
                case PPilotBetStatus.Lose:
                    return MwBetStatus.Lose;
                default:
                    return MwBetStatus.Unspecified;
            }
        }

        /// <summary>
        /// The bot's Id becomes DeviceId, and IsPlayer and ClientId are copied as they are.
        /// </summary>
        private MwRoundBet ConvertRoundBet(PPilotBot bot)
        {
            return new MwRoundBet
            {
                Place = (int) bot.Place,
                DeviceId = bot.Id,
                Bet = (long) bot.Bet,
                Win = (long) bot.Win,
                Kf = (long) bot.Kf,
                Round = (long) bot.Round,
                CreatedTime = bot.CreatedAt,
                WinTime = bot.WinAt,
                IsPlayer = bot.IsPlayer,
                ClientId = bot.ClientId
            };
        }
    }
}

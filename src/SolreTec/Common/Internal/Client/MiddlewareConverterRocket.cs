using System.Linq;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    public class MiddlewareConverterRocket : MiddlewareConverter
    {
        public MiddlewareConverterRocket()
        {
            MwWebConverter = new MiddlewareWebConverterRocket();
        }

        public override PClientRequest ToRequest(MwRequest request)
        {
            var r = base.ToRequest(request);
            if (request.RequestRocket != null)
            {
                r.Pilot = new PPilotGameRequest {Token = request.Token, Trx = request.Trx};
                r.Pilot.Ping = request.RequestRocket.GamePing != null
                    ? new PPilotPing {Time = request.RequestRocket.GamePing.Time}
                    : null;
                r.Pilot.Bet = ConvertBet(request.RequestRocket.PlaceBet);
                r.Pilot.UnBet = ConvertCancelBet(request.RequestRocket.CancelBet);
                r.Pilot.Take = ConvertTakeBet(request.RequestRocket.TakeBet);
                r.Pilot.Info = request.RequestRocket.RequestGameInfo ? new PPilotInfo() : null;
                r.Pilot.NeighborsCount = (uint) request.RequestRocket.RequestNeighborsCount;
                r.Pilot.StateInfo = request.RequestRocket.RequestState;
                r.Pilot.GameInfo = request.RequestRocket.RequestGameInfo;
                r.Pilot.JackpotsInfo = request.RequestRocket.RequestJackpotsInfo;
                r.Pilot.PlayersInfo = request.RequestRocket.RequestPlayersInfo;
                r.Pilot.CurrentBetsInfo = request.RequestRocket.RequestCurrentBets;
                r.Pilot.HistoryInfo = request.RequestRocket.RequestHistoryInfo;
            }

            return r;
        }

        public override MwResponse ToResponse(PClientResponse response)
        {
            var r = base.ToResponse(response);
            if (response.Pilot == null)
            {
                return r;
            }

            r.ResponseRocket = new MwRocketResponse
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
                History = response.Pilot.History.Select(h => h).ToArray(),
                RoundBets = response.Pilot.Bots.Select(ConvertRoundBet).ToArray(),
                Ping = response.Pilot.Ping == null ? null : new PPing {Time = response.Pilot.Ping.Time}
            };

            return r;
        }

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

        private MwGameInfo ConvertInfo(PPilotInfo i)
        {
            if (i == null)
            {
                return null;
            }

            return new MwGameInfo
            {
                AvailableBets = i.Bets.Select(b => (int) b).ToArray(),
                ValueFormat = i.ValueFormat,
                Messages = i.Message.ToList(),
                StateName = i.StateName,
                Language = i.Language,
                LogoUrl = i.LogoUrl,
                DisableLogo = i.DisableLogo,
                ShowDisclaimer = i.ShowDisclaimer,
                BannerUrl = i.BannerUrl,
                Referrer = (long) i.Referrer,
                Flags = i.Flags.ToList(),
                IsLightBlockHomePlay = i.IsLightBlockHomePlay,
                IsHardBlockHomePlay = i.IsHardBlockHomePlay,
                DefaultBet = (int) i.DefaultBet,
                Skin = i.CustomSkin != null
                    ? new MwGameSkin
                    {
                        BackgroundSkin = i.CustomSkin.Background,
                        MainSkin = i.CustomSkin.RocketSkin,
                        SkinElements = i.CustomSkin.RocketElements.ToArray()
                    }
                    : null
            };
        }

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

        private MwBet ConvertBet(PPilotBet b)
        {
            if (b == null)
            {
                return null;
            }

            return new MwBet
            {
                Place = (int) b.Place,
                Bet = (long) b.Bet,
                BetId = (long) b.Id,
                Win = (long) b.Win,
                Kf = (long) b.Kf,
                StateId = (long) b.StateId,
                IsLucky = b.IsLucky,
                Status = ConvertBetStatus(b.Status)
            };
        }

        private PPilotBet ConvertBet(MwBet b)
        {
            if (b == null)
            {
                return null;
            }

            return new PPilotBet
            {
                Place = (uint) b.Place,
                Bet = (ulong) b.Bet,
                Id = (ulong) b.BetId,
                Win = (ulong) b.Win,
                Kf = (ulong) b.Kf,
                StateId = (ulong) b.StateId
            };
        }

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

using System;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Tools.Internal;
using RocketGame;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Tools.CacheDeviceNames;
using UniRx;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.RocketGame.InternalRocket
{
    /// <summary>
    /// The rocket game's side of a device's client: sends the game's requests through the device's client
    /// (which adds its token and auth) and writes every response and push into the game model.
    /// </summary>
    public class RocketGameClient : IGameClientHandler, IGameClientRequester<MwRocketRequest>
    {
        private readonly DynamicModel _model;
        private readonly IGameClientMainRequester _client;
        private readonly PModule _module;

        public MiddlewareConverter Converter { get; }

        public RocketGameClient(DynamicModel model, IGameClientMainRequester client, MiddlewareConverter converter, PModule module)
        {
            _model = model;
            _client = client;
            Converter = converter;
            _module = module;
        }

        #region Requests

        /// <summary>
        /// Sends the game request for the place (else the request's PlaceId), subscribing to pushes (for the model's
        /// PlayersCount places, whose balances then come) when asked or when it is the first request on this connection.
        /// The response is applied to the model first; an expired one fails with a TimeoutException, one with a game error with GameTcpException of its status.
        /// </summary>
        public IObservable<MwResponse> Request(MwRocketRequest gameRequest, MwRequest request = null, bool addConnection = true,
            int place = 0, bool forceSubscribe = false)
        {
            request ??= new MwRequest();
            request.Module = _module;
            request.RequestRocket = gameRequest;
            if (place > 0)
                request.PlaceId = place;
            if (addConnection && (forceSubscribe || _client.IsFirstRequestAfterConnect))
            {
                request.Connection = new PConnection { Type = PRequestType.Subscribe };
                request.PlayersCount = new PPlayersCount { PlayerCount = (uint)_model.GetInt("PlayersCount", 1) };
            }

            return _client.Request(request, gameRequest.Trx).Select(res =>
            {
                if (res.IsExpired)
                    throw new TimeoutException("No response to " + request);
                ResponseHandle(res);
                var rocket = res.ResponseRocket;
                if (rocket != null && rocket.GameStatus != MwResponseGameStatus.Ok)
                    throw new GameTcpException<MwResponseGameStatus>(rocket.GameStatus, rocket.GameStatusDescription);
                return res;
            });
        }

        /// <summary>Subscribes again and asks for everything the game shows.</summary>
        public IObservable<MwResponse> RequestReconnect() => Request(new MwRocketRequest
        {
            RequestGameInfo = true, RequestState = true, RequestCurrentBets = true, RequestJackpotsInfo = true,
            RequestHistoryInfo = true, RequestPlayersInfo = true
        }, forceSubscribe: true);

        /// <summary>Asks for a one-time code that pairs a mobile with this device.</summary>
        public IObservable<MwResponse> RequestPin() => _client.Request(new MwRequest { Module = _module, MobileOtp = new POtp() });

        #endregion

        #region Responses

        public void ResponseHandle(MwResponse res)
        {
            if (res.Balances != null)
                foreach (var b in res.Balances)
                    SetBalance((int)b.Place, (long)b.Value, b.Currency);

            if (res.DeviceNames != null)
            {
                var cache = _model.Get<DeviceNamesCache>("DeviceNamesCache");
                foreach (var d in res.DeviceNames.DeviceIds)
                    cache?.UpdateNameId(d.ClientId, d.DeviceId, d.Name);
            }

            if (res.ResponseRocket != null)
                Apply(res.ResponseRocket);

            if (res.GameEvent != null)
                _model.EventManager.Invoke("OnGameEvent", res.GameEvent);
        }

        public string LogResponse(MwResponse res) => $"[{_module}] {res}";

        /// <summary>The currency first, so that the balance's views show it with the balance.</summary>
        private void SetBalance(int place, long value, string currency)
        {
            if (!string.IsNullOrEmpty(currency))
                _model.Set(CommonUtils.Field(place, "Currency"), currency);
            _model.Set(CommonUtils.FieldBalance(place, "BalanceReal"), value);
            _model.Set(CommonUtils.FieldBalance(place, "Balance"), value + _model.GetLong(CommonUtils.FieldBalance(place, "BalanceOffset")));
        }

        /// <summary>The game's parts of a response; the state last, so that its handlers see the rest.</summary>
        private void Apply(MwRocketResponse r)
        {
            if (r.GameInfo != null)
            {
                _model.Set("GameInfo", r.GameInfo);
                _model.Set("DefaultBet", r.GameInfo.DefaultBet);
                if (r.GameInfo.AvailableBets?.Length > 0)
                    _model.Set("BetArray", r.GameInfo.AvailableBets);
                _model.Set("InfoApplied", true);
            }

            if (r.Jackpots != null)
                _model.Set("Jackpots", r.Jackpots.Jackpots.ToList());
            if (r.History?.Length > 0)
                _model.Set("History", r.History.ToList());
            if (r.RoundBets?.Length > 0)
                _model.Set("Bots", r.RoundBets.Select(ToRoundBetInfo).ToList());

            if (r.CurrentBets != null)
            {
                _model.Set("CurrentBets", r.CurrentBets);
                foreach (var fsm in _model.GetList("playerfsms", new List<FSM>()))
                    fsm.Invoke("OnPlayerBetRefresh");
            }

            if (r.GameState != null)
                _model.Set("State", r.GameState);
        }

        private RoundBetInfo ToRoundBetInfo(MwRoundBet b)
        {
            bool terminal = b.ClientId != PClient.Mobile;
            string deviceName = _model.Get<DeviceNamesCache>("DeviceNamesCache")?.GetName(b.ClientId, b.DeviceId);
            return new RoundBetInfo
            {
                Name = RocketUtils.CreateOtherPlayerName(deviceName, b.Place, terminal, b.DeviceId),
                Place = b.Place,
                DeviceId = b.DeviceId,
                IsPlayer = b.IsPlayer,
                IsMobile = !terminal,
                IsCurrentDevice = b.IsPlayer && b.DeviceId == _client.DeviceId,
                Bet = b.Bet,
                Win = b.Win,
                TimeWin = b.WinTime
            };
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using Google.Protobuf;
using SolreTec.Common.Internal.Client;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Common.Internal;
using SolreTec.GameStats;
using ZalmeNo.Internal.Proto.Stellar;
using log4net;
using UnityEngine;
using UniRx;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Internal;
using static SolreTec.Common.Internal.RequestUtils;

namespace SolreTec.TestBots
{
    /// <summary>
    /// Test-bot connection that sends requests over its own game TCP client and passes the
    /// responses to ClientHandler.
    /// </summary>
    public class TestBotGameClient : ITestBotGameClient, IGameClientMainRequester
    {
        #region Properties
        public ByteString Token { get; private set; }
        public ulong DeviceId { get; private set; }
        public string TokenHex { get; }
        public int AccountId { get; }
        /// <summary>
        /// Reports false when no TCP client exists.
        /// </summary>
        public bool Connected => _gameTcpClient?.IsConnected() ?? false;

        public IGameClientHandler ClientHandler { get; set; }
        public TcpStats TcpStats { get; }

        public PClient ClientId { get; private set; } = PClient.Pilot;

        public bool IsFirstRequestAfterConnect
        {
            // Without a TCP client this reads true and writes are dropped.
            get => _gameTcpClient?.IsFirstRequestAfterConnect ?? true;
            set { if (_gameTcpClient != null) _gameTcpClient.IsFirstRequestAfterConnect = value; }
        }

        private ILog _log = LogManager.GetLogger("Internal");
        private IGameTcpClient<MwRequest, MwResponse> _gameTcpClient;
        #endregion

        private List<ByteString> _macs;
        private FastLogger _logger;
        private DynamicModel _model;

        #region Constructors
        public TestBotGameClient(int accId, ByteString token, FastLogger logger, DynamicModel model)
        {
            AccountId = accId;
            Token = token;
            TokenHex = KeyGenUtils.ToKeyString(Token);
            _logger = logger;

            // One random 16-byte GUID stands in for the MAC list for the bot's lifetime; it is
            // attached only to connection requests.
            _macs = new List<ByteString>() { ByteString.CopyFrom(Guid.NewGuid().ToByteArray()) };

            // The converter is looked up through ClientHandler on each call, so ClientHandler can
            // be assigned after construction.
            _gameTcpClient = new GameTcpClient(CreatePingRequest, GetConverter);
            // Responses the TCP client raises on its own are routed through the main-thread
            // dispatch below.
            _gameTcpClient.OnReceiveResponse = OnResponseToMainThreading;
            _model = model;
            model.Set("Token", Token);

            _gameTcpClient.Init(new TcpConfig()
            {
                Host = TestCfg.Settings.Host,
                Port = TestCfg.Settings.Port,
                DebugMode = true
            }, _log);

            // Read after Init so that it is the stats object of the configured client.
            TcpStats = _gameTcpClient.TcpStats;
        }
        #endregion
        public GameStats.GameStats Stats { get; set; } = new GameStats.GameStats();

        public void UpdateThis()
        {
            // Must be called every frame, since the TCP client is advanced by the Unity frame
            // delta.
            _gameTcpClient?.Update(Time.deltaTime);
        }

        public void Reconnect()
        {
            _gameTcpClient?.Reconnect();
        }

        public void UpdatePings(bool loadBestData = false, bool force = false)
        {
        }




        public PPlayersCount GetPlayerCount()
        {
            // Always reports eight players.
            return new PPlayersCount() { PlayerCount = 8 };
        }
        public IObservable<MwResponse> RequestReconnect()
        {
            // Throws NullReferenceException if ClientHandler is unset.
            return ClientHandler.RequestReconnect();
        }

        public IObservable<MwResponse> RequestPin()
        {
            return ClientHandler.RequestPin();
        }





        #region Miscellaneous
        /// <summary>
        /// Steps run in order: metadata first guarantees Auth exists before MAC addresses are
        /// added, then the referrer is filled. Returns null when no TCP client exists. A failed
        /// connection result or an AnyErrors status throws inside Select, so it reaches the
        /// subscriber as OnError.
        /// </summary>
        public IObservable<MwResponse> Request(MwRequest req, ByteString trx = null)
        {
            req = InsertMetaDataToRequest(req, trx);

            InsertMacAddresses(req);
            InsertReferrer(req);

            _logger?.Info(AccountId, TokenHex, req.PlaceId, "REQUEST");

            return _gameTcpClient?.Send(req).Select(res =>
            {
                _logger?.Info(AccountId, TokenHex, (int)res.PlaceId, "RESPONSE");

                if (res.Connection != null && res.Connection.Result != PResult.Success)
                {
                    org.ElvoMex.Core.Log.Error("Connection problem: " + res.Connection.Result.ToString());
                    throw new ConnectionException(res.Connection.Result);
                }

                if (res.Status == PStatus.AnyErrors)
                    throw new GameTcpException<PStatus>(res.Status, res.StatusDescription);

                // Cleared only when a subscribe request gets through both error checks.
                if (req.Connection?.Type == PRequestType.Subscribe) IsFirstRequestAfterConnect = false;
                // Zero is ignored, so a later response without a device id keeps the last known
                // value.
                if (res.DeviceId > 0) DeviceId = res.DeviceId;
                return res;
            });
        }

        private MiddlewareConverter GetConverter()
        {
            return ClientHandler?.Converter;
        }

        private MwRequest InsertMetaDataToRequest(MwRequest request = null, ByteString trx = null)
        {
            request ??= new MwRequest();
            // Needs _gameTcpClient to be non-null, because the default auth is built from its IP.
            request.Auth ??= GetDefaultAuth(_gameTcpClient.TcpIp);

            // Values already on the request win, and an empty token or trx counts as missing.
            if (request.Token == null || request.Token.Length == 0) request.Token = Token;
            if (request.Trx == null || request.Trx.Length == 0) request.Trx = InternalUtils.CheckAndGetTrx(trx);
            return request;
        }

        private MwRequest CreatePingRequest()
        {
            return new MwRequest()
            {
                Trx = InternalUtils.CreateTrx(),
                Token = Token,
                Auth = GetShortAuth(),
                Ping = new PPing()
                {
                    Time = (ulong)DateTime.Now.ToFileTime()
                }
            };
        }
        #endregion


        /// <summary>
        /// The callback may fire off the main thread, so the response is re-emitted on the Unity
        /// main thread before Stats and ClientHandler are touched.
        /// </summary>
        private void OnResponseToMainThreading(MwResponse res)
        {
            _logger?.Info(AccountId, TokenHex, (int)res.PlaceId, "RESPONSE_NO_TRX");
            Observable.Start(() => res).ObserveOnMainThread().Subscribe(response =>
            {
                // Responses with an empty Trx are counted apart from those with one.
                if (response.Trx.IsEmpty) 
                {
                    Stats.AddStat("ReceiveResponsesNoTrx");
                }
                else
                {
                    Stats.AddStat("ReceiveResponses");
                }
                ClientHandler?.ResponseHandle(response);

            });
        }

        public void Dispose()
        {
            _gameTcpClient.Dispose();
        }

        private void InsertMacAddresses(MwRequest req)
        {
            // Calling this twice on the same request appends the MAC list twice.
            if (req.Connection != null)
                req.Auth.MacAddresses.AddRange(_macs);
        }

        private void InsertReferrer(MwRequest req)
        {
            // Zero means no referrer is set, so the global ReferrerId fills it.
            if (req.Referrer == 0)
                req.Referrer = GlobalModel.GetLong("ReferrerId");
        }
    }
}

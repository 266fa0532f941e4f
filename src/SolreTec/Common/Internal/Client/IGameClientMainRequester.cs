/*
 * Main server connection: exposes the token, client and device ids and a connected flag, sends an
 * MwRequest plus an optional trx as an observable response, and holds a replaceable
 * IGameClientHandler.
 */
using System;
using Google.Protobuf;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    public interface IGameClientMainRequester
    {
        ByteString Token { get; }
        PClient ClientId { get; }
        ulong DeviceId { get; }
        bool Connected { get; }
        IGameClientHandler ClientHandler { get; set; }
        IObservable<MwResponse> Request(MwRequest req, ByteString trx = null);
        void Reconnect();
        void UpdatePings(bool loadBestData = false, bool force = false);
        bool IsFirstRequestAfterConnect { get; set; }
    }
}

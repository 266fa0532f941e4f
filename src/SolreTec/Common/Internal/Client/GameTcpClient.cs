/*
 * Carries transport-neutral requests over the packet client. Each outgoing MwRequest is converted
 * to the wire request by the converter the factory returns at that moment, and each received wire
 * response is converted back. A reply to Send comes through the observable that Send returns,
 * while OnReceive routes incoming responses to OnReceiveResponse. The base class reaches the
 * transaction id and the expired flag only through the overrides below.
 */
using System;
using Google.Protobuf;
using org.ElvoMex.Internal;
using org.ElvoMex.Internal.Tools;
using org.ElvoMex.Tools.Internal;
using SolreTec.Common.Internal.Middleware;
using UniRx;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    /// <summary>
    /// The request client of the terminal protocol: MwRequest/MwResponse converted by the current
    /// MiddlewareConverter to PClientRequest/PClientResponse, sent in PHTTPPackets.
    /// </summary>
    public class GameTcpClient : ClientRequester<PClientRequest, PClientResponse>, IGameTcpClient<MwRequest, MwResponse>
    {
        private readonly Func<MwRequest> _pingRequest;
        /// <summary>
        /// The factory is called on every conversion, so replacing the converter takes effect from
        /// the next packet without rebuilding the client.
        /// </summary>
        private readonly Func<MiddlewareConverter> _converter;

        public Action<MwResponse> OnReceiveResponse { private get; set; }

        public GameTcpClient(Func<MwRequest> pingRequest, Func<MiddlewareConverter> converter)
            : base(new PacketPacker<PClientRequest>(), new PacketUnPacker<PClientResponse>())
        {
            _pingRequest = pingRequest;
            _converter = converter;
            // Incoming packets are dropped without notice while the factory returns no converter.
            OnReceive = response =>
            {
                var converter = _converter();
                if (converter != null)
                    OnReceiveResponse?.Invoke(converter.ToResponse(response));
            };
        }

        /// <summary>
        /// With no converter this yields null instead of a ping request.
        /// </summary>
        protected override PClientRequest PingRequest => _converter()?.ToRequest(_pingRequest());

        public IObservable<MwResponse> Send(MwRequest request)
        {
            // One converter instance is captured for both directions, so a converter swapped
            // mid-request cannot turn the reply into a different mapping than the one that built
            // the request.
            var converter = _converter();
            return ObservableSend(converter.ToRequest(request)).Select(converter.ToResponse);
        }

        protected override ByteString GetTrx(PClientRequest request) => request.Trx;

        protected override ByteString GetTrx(PClientResponse response) => response.Trx;

        /// <summary>
        /// The base class calls this to flag a response as expired on the wire type.
        /// </summary>
        protected override void SetExpiredStatus(PClientResponse response) => response.IsExpired = true;
    }
}

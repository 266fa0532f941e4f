/*
 * Carries one outgoing request as a set of optional parts: a sender fills in only the parts it
 * needs, and the unset references stay null. ToString builds a log line that always shows trx,
 * place and module, then adds each logged part only when it is set. Token, Auth, MobileOtp,
 * ConnectionReport, SkipFormats and the fruit-slot and double requests are never written to the
 * log line.
 */
using System.Text;
using Google.Protobuf;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    /// <summary>
    /// A request independent of the transport; MiddlewareConverter maps it to PClientRequest,
    /// MiddlewareWebConverter to PWebModuleRequest.
    /// </summary>
    public class MwRequest
    {
        /// <summary>
        /// Logged in Base64; a null Trx prints as an empty value.
        /// </summary>
        public ByteString Trx { get; set; }
        public ByteString Token { get; set; }
        public PAuth Auth { get; set; }
        public int PlaceId { get; set; }
        public PModule Module { get; set; }
        public PConnection Connection { get; set; }
        public PPlayersCount PlayersCount { get; set; }
        public PPing Ping { get; set; }
        public POtp MobileOtp { get; set; }
        public PDeviceNames Names { get; set; }
        public PConnectionReport ConnectionReport { get; set; }
        /// <summary>
        /// A value of 0 counts as unset and is left out of the log line.
        /// </summary>
        public long Referrer { get; set; }
        public bool SkipFormats { get; set; }
        public PInstantFruitSlotRequest RequestFruitSlot { get; set; }
        public PDoubleRequest RequestDouble { get; set; }
        public MwRocketRequest RequestRocket { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder($"[MwRequest trx={Trx?.ToBase64()} place={PlaceId} module={Module}");
            if (Connection != null) sb.Append($" connection={Connection.Type}");
            if (PlayersCount != null) sb.Append($" players={PlayersCount.PlayerCount}");
            if (Ping != null) sb.Append($" ping={Ping.Time}");
            // Only the number of requested device ids is printed, not the ids themselves.
            if (Names != null) sb.Append($" names={Names.DeviceIds.Count}");
            if (Referrer != 0) sb.Append($" referrer={Referrer}");
            // Printed through MwRocketRequest.ToString, so the rocket sub-requests show inline.
            if (RequestRocket != null) sb.Append($" rocket={RequestRocket}");
            return sb.Append(']').ToString();
        }
    }
}

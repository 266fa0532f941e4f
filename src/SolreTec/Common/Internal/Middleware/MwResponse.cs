/*
 * Carries one incoming reply or pushed event in transport-neutral form: status and description,
 * device, connection, ping, balances and currency, the game event, and the payloads of each game
 * module. ToString gives one log line that always shows trx, status, device, place and module, and
 * adds the other parts only when they are present.
 */
using System.Text;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    /// <summary>
    /// A response independent of the transport, made by MiddlewareConverter or MiddlewareWebConverter.
    /// </summary>
    public class MwResponse
    {
        public bool IsExpired { get; set; }
        public ByteString Trx { get; set; }
        public ByteString Token { get; set; }
        public ulong DeviceId { get; set; }
        public PStatus Status { get; set; }
        public string StatusDescription { get; set; }
        public PPing Ping { get; set; }
        public PConnection Connection { get; set; }
        public PDevice Device { get; set; }
        public PGameEvent GameEvent { get; set; }
        public uint PlaceId { get; set; }
        public PModule GameModule { get; set; }
        public PDeviceNames DeviceNames { get; set; }
        public PInstantFruitSlotResponse ResponseFruit { get; set; }
        public PDoubleResponse ResponseDouble { get; set; }
        public RepeatedField<PBalance> Balances { get; set; }
        public string Currency { get; set; }
        public MwRocketResponse ResponseRocket { get; set; }

        public override string ToString()
        {
            var sb = new StringBuilder($"[MwResponse trx={Trx?.ToBase64()} status={Status}");
            // The description is quoted, and it is shown only when it is not empty.
            if (!string.IsNullOrEmpty(StatusDescription)) sb.Append($" \"{StatusDescription}\"");
            // Expired responses get an EXPIRED tag right after the status.
            if (IsExpired) sb.Append(" EXPIRED");
            // Printed even when zero, so a missing device or place still shows as 0.
            sb.Append($" device={DeviceId} place={PlaceId} module={GameModule}");
            if (Connection != null) sb.Append($" connection={Connection.Type}:{Connection.Result}");
            if (Ping != null) sb.Append($" ping={Ping.Time}");
            // Each balance adds its own entry keyed by place; for example, place 2 holding 500 in
            // EUR prints balance[2]=500 EUR.
            if (Balances != null)
                foreach (var b in Balances)
                    sb.Append($" balance[{b.Place}]={b.Value} {b.Currency}");
            // Printed through the protobuf message's own ToString, which gives its JSON form.
            if (GameEvent != null) sb.Append($" event={GameEvent}");
            // Only the number of names is printed.
            if (DeviceNames != null) sb.Append($" names={DeviceNames.DeviceIds.Count}");
            if (ResponseRocket != null) sb.Append($" rocket={ResponseRocket}");
            return sb.Append(']').ToString();
        }
    }
}

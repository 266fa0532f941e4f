/*
 * Maps between the middleware request and response types and the Stellar protobuf client messages,
 * mostly one field to one field.
 */
using Google.Protobuf.Collections;
using SolreTec.Common.Internal.Middleware;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Client
{
    public class MiddlewareConverter
    {
        public MiddlewareWebConverter MwWebConverter = new MiddlewareWebConverter();

        /// <summary>
        /// Copies each request field under its protobuf name. MobileOtp becomes Otp,
        /// RequestFruitSlot becomes InstantFruitSlot and RequestDouble becomes Double. PlaceId is
        /// the only field that needs an explicit cast, to uint.
        /// </summary>
        public virtual PClientRequest ToRequest(MwRequest request)
        {
            return new PClientRequest
            {
                Trx = request.Trx,
                Token = request.Token,
                Auth = request.Auth,
                PlaceId = (uint)request.PlaceId,
                Module = request.Module,
                Connection = request.Connection,
                PlayersCount = request.PlayersCount,
                Ping = request.Ping,
                Otp = request.MobileOtp,
                Names = request.Names,
                ConnectionReport = request.ConnectionReport,
                Referrer = request.Referrer,
                SkipFormats = request.SkipFormats,
                InstantFruitSlot = request.RequestFruitSlot,
                Double = request.RequestDouble
            };
        }

        /// <summary>
        /// Copies the response fields and renames Event, Module, Names, InstantFruitSlot and
        /// Double. The result gets a new balance list, so it never shares the response's
        /// collection.
        /// </summary>
        public virtual MwResponse ToResponse(PClientResponse response)
        {
            var mwResponse = new MwResponse()
            {
                IsExpired = response.IsExpired,
                Trx = response.Trx,
                Token = response.Token,
                DeviceId = response.DeviceId,
                Status = response.Status,
                StatusDescription = response.StatusDescription,
                Ping = response.Ping,
                Connection = response.Connection,
                Device = response.Device,
                GameEvent = response.Event,
                PlaceId = response.PlaceId,
                GameModule = response.Module,
                DeviceNames = response.Names,
                ResponseFruit = response.InstantFruitSlot,
                ResponseDouble = response.Double,
                Balances = new RepeatedField<PBalance>()
            };

            // A null or empty source leaves the balance list empty rather than null.
            if (response.Balances != null && response.Balances.Count > 0)
            {
                mwResponse.Balances.AddRange(response.Balances);
            }

            return mwResponse;
        }
    }
}

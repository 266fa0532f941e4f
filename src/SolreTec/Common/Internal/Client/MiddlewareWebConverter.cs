/*
 * Converts middleware requests and responses to and from the GalleNo web-module protobuf messages.
 * Transaction ids go from byte strings to GUID text and back, and web balances become Stellar
 * balances.
 */
using System;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Collections;
using SolreTec.Common.Internal.Middleware;
using SolreTec.Internal.Proto.GalleNo;
using ZalmeNo.Internal.Proto.Stellar;
using PBalance = ZalmeNo.Internal.Proto.Stellar.PBalance;

namespace SolreTec.Common.Internal.Client
{


    public class MiddlewareWebConverter
    {
        public virtual PWebModuleRequest ToRequest(MwRequest request)
        {
            var webRequest = new PWebModuleRequest();

            if (request.Trx != null)
            {
                // The transaction bytes are read as a GUID, so they must be exactly 16 bytes long.
                // The web request carries the GUID's text form.
                webRequest.Trx = new Guid(request.Trx.ToByteArray()).ToString();
            }

            if (request.Token != null)
            {
                webRequest.Token = org.ElvoMex.Tools.KeyGenUtils.ToKeyString(request.Token);
            }

            if (request.PlayersCount != null)
            {
                webRequest.PlaceCount = request.PlayersCount.PlayerCount;
            }

            webRequest.Place = (uint)request.PlaceId;

            // Sets the method to init when none has been set.
            if (string.IsNullOrEmpty(webRequest.Method))
            {
                webRequest.Method = "init";
            }

            return webRequest;
        }

        public virtual  MwResponse ToResponse(PWebModuleResponse response, PWebModuleRequest request = null)
        {
            // Guid.Parse throws when the response's Trx is not GUID text, so a malformed id fails
            // the whole conversion. Any code other than 200 maps to Error.
            var mwResponse = new MwResponse
            {
                Trx = ByteString.CopyFrom(Guid.Parse(response.Trx).ToByteArray()),
                Status = response.Code == 200 ? PStatus.Ok : PStatus.Error,
                StatusDescription = response.Error,
                Balances = new RepeatedField<PBalance>()
            };

            // Multi-hand balances take precedence over a single balance. Currency is only filled
            // in when there is a single balance.
            if (response.MultiHandBalances != null)
            {
                mwResponse.Balances.Add(response.MultiHandBalances.Balances.Select(ConvertBalanceFromWeb));
            }
            else if (response.Balance != null)
            {
                mwResponse.Currency = response.Balance.Currency;
                mwResponse.Balances.Add(ConvertBalanceFromWeb(response.Balance));
            }

            return mwResponse;
        }

        /// <summary>
        /// Builds an Ok response with an empty balance list.
        /// </summary>
        public virtual MwResponse EventToResponse(PWebModuleEvent webEvent)
        {
            return new MwResponse
            {
                Status = PStatus.Ok,
                Balances = new RepeatedField<PBalance>()
            };
        }

        private PBalance ConvertBalanceFromWeb(PWebBalance balance)
        {
            return new PBalance
            {
                Place = balance.Place == 0 ? 1 : balance.Place,
                Currency = balance.Currency,
                Value = (ulong)balance.Credits
            };
        }
    }
}

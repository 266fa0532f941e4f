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
            var a = new PWebModuleRequest();

            if (request.Trx != null)
            {
                a.Trx = new Guid(request.Trx.ToByteArray()).ToString();
            }

            if (request.Token != null)
            {
                a.Token = org.ElvoMex.Tools.KeyGenUtils.ToKeyString(request.Token);
            }

            if (request.PlayersCount != null)
            {
                a.PlaceCount = request.PlayersCount.PlayerCount;
            }

            a.Place = (uint)request.PlaceId;

            if (string.IsNullOrEmpty(a.Method))
            {
                a.Method = "init";
            }

            return a;
        }

        public virtual  MwResponse ToResponse(PWebModuleResponse response, PWebModuleRequest request = null)
        {
            var a = new MwResponse
            {
                Trx = Google.Protobuf.ByteString.CopyFrom(Guid.Parse(response.Trx).ToByteArray()),
                Status = response.Code == 200 ? PStatus.Ok : PStatus.Error,
                StatusDescription = response.Error,
                Balances = new RepeatedField<PBalance>()
            };

            if (response.MultiHandBalances != null)
            {
                a.Balances.Add(response.MultiHandBalances.Balances.Select(ConvertBalanceFromWeb));
            }
            else if (response.Balance != null)
            {
                a.Currency = response.Balance.Currency;
                a.Balances.Add(ConvertBalanceFromWeb(response.Balance));
            }

            return a;
        }

        public virtual MwResponse EventToResponse(PWebModuleEvent response)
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

/*
 * One request to the rocket game, nested in MwRequest.RequestRocket. It can carry a ping, the bet
 * actions for placing, cancelling and taking, and flags that ask for game info, state, jackpots,
 * players, current bets and history. ToString lists only the parts that are set.
 */
using System.Text;
using Google.Protobuf;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    public class MwRocketRequest
    {
        public ByteString Trx { get; set; }
        public PPing GamePing { get; set; }
        public MwBet PlaceBet { get; set; }
        public MwCancelBet CancelBet { get; set; }
        public MwTakeBet TakeBet { get; set; }
        public bool RequestGameInfo { get; set; }
        /// <summary>
        /// An int, not a flag; zero or below is left out of the log line.
        /// </summary>
        public int RequestNeighborsCount { get; set; }
        public bool RequestState { get; set; }
        public bool RequestJackpotsInfo { get; set; }
        public bool RequestPlayersInfo { get; set; }
        public bool RequestCurrentBets { get; set; }
        public bool RequestHistoryInfo { get; set; }

        public override string ToString()
        {
            // Trx is not printed, and an empty request prints as [Rocket].
            var sb = new StringBuilder("[Rocket");
            if (GamePing != null) sb.Append($" ping={GamePing.Time}");
            if (PlaceBet != null) sb.Append($" bet={PlaceBet}");
            if (CancelBet != null) sb.Append($" cancel={CancelBet}");
            if (TakeBet != null) sb.Append($" take={TakeBet}");
            if (RequestGameInfo) sb.Append(" info");
            if (RequestNeighborsCount > 0) sb.Append($" neighbors={RequestNeighborsCount}");
            if (RequestState) sb.Append(" state");
            if (RequestJackpotsInfo) sb.Append(" jackpots");
            if (RequestPlayersInfo) sb.Append(" players");
            if (RequestCurrentBets) sb.Append(" bets");
            if (RequestHistoryInfo) sb.Append(" history");
            return sb.Append(']').ToString();
        }
    }
}

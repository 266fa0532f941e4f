/*
 * The rocket game's answer inside MwResponse.ResponseRocket. It carries the game status and
 * description, game info and state, jackpots, current bets, the results of placing, cancelling or
 * taking a bet, the history values, the round's bets and a ping.
 */
using System.Text;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    public class MwRocketResponse
    {
        public PModule GameModule { get; set; }
        public MwGameInfo GameInfo { get; set; }
        public MwGameState GameState { get; set; }
        public MwResponseGameStatus GameStatus { get; set; }
        public string GameStatusDescription { get; set; }
        public PEventJackpots Jackpots { get; set; }
        public MwBet[] CurrentBets { get; set; }
        public MwCancelBet CanceledBet { get; set; }
        public MwBet Bet { get; set; }
        public MwTakeBet TakenBet { get; set; }
        public long[] History { get; set; }
        public MwRoundBet[] RoundBets { get; set; }
        public PPing Ping { get; set; }

        public override string ToString()
        {
            // GameStatus is always printed; every other part follows only when it is present.
            var sb = new StringBuilder($"[Rocket {GameStatus}");
            if (!string.IsNullOrEmpty(GameStatusDescription)) sb.Append($" \"{GameStatusDescription}\"");
            if (GameState != null) sb.Append($" state={GameState}");
            if (GameInfo != null) sb.Append($" info={GameInfo}");
            if (Bet != null) sb.Append($" bet={Bet}");
            if (CanceledBet != null) sb.Append($" canceled={CanceledBet}");
            if (TakenBet != null) sb.Append($" taken={TakenBet}");
            // With a null array, ?.Length > 0 compares null and gives false, so null and empty
            // arrays are both skipped; the generic Join prints each bet through MwBet.ToString.
            if (CurrentBets?.Length > 0) sb.Append($" currentBets=[{string.Join<MwBet>(", ", CurrentBets)}]");
            // Only the counts of jackpots and round bets are printed, while the history prints
            // every value.
            if (Jackpots != null) sb.Append($" jackpots={Jackpots.Jackpots.Count}");
            if (History?.Length > 0) sb.Append($" history=[{string.Join(", ", History)}]");
            if (RoundBets?.Length > 0) sb.Append($" roundBets={RoundBets.Length}");
            if (Ping != null) sb.Append($" ping={Ping.Time}");
            return sb.Append(']').ToString();
        }
    }
}

/*
 * One bet of a place as the middleware layer carries it: amount, win, Kf, round and status.
 */
namespace SolreTec.Common.Internal.Middleware
{
    public class MwBet
    {
        public int Place { get; set; }
        public long Bet { get; set; }
        public long BetId { get; set; }
        public long Win { get; set; }
        public long Kf { get; set; }
        public long StateId { get; set; }
        public bool IsLucky { get; set; }
        public MwBetStatus Status { get; set; }

        /// <summary>
        /// StateId is printed as round, and the lucky tag appears only when IsLucky is set.
        /// </summary>
        public override string ToString() =>
            $"[Bet id={BetId} place={Place} bet={Bet} win={Win} kf={Kf} round={StateId} {Status}{(IsLucky ? " lucky" : "")}]";
    }
}

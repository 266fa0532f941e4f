using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    /// <summary>
    /// A bet of the round by anyone (another device or this one), as the round's bettors list shows it.
    /// </summary>
    public class MwRoundBet
    {
        public int Place { get; set; }
        public ulong DeviceId { get; set; }
        public long Bet { get; set; }
        public long Win { get; set; }
        public long Kf { get; set; }
        public long Round { get; set; }
        public long CreatedTime { get; set; }
        public long WinTime { get; set; }
        public bool IsPlayer { get; set; }
        public PClient ClientId { get; set; }

        public override string ToString() =>
            $"[RoundBet device={DeviceId} {ClientId} place={Place} bet={Bet} win={Win} kf={Kf} round={Round}{(IsPlayer ? " player" : "")}]";
    }
}

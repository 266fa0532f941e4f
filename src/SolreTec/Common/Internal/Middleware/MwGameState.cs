/*
 * A round's state as the middleware layer carries it: its status from the protocol's game-state
 * enum, ids, tick and interval, KfValue, start, current and end times, and the turbo flag.
 */
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal.Middleware
{
    public class MwGameState
    {
        public PEventGameState Status { get; set; }
        public long Id { get; set; }
        public long Tick { get; set; }
        public long KfValue { get; set; }
        public long TickInterval { get; set; }
        public long StartTime { get; set; }
        public long CurrentTime { get; set; }
        public long EndTime { get; set; }
        public long UniqueId { get; set; }
        public bool IsTurbo { get; set; }
        public string StateName { get; set; }

        /// <summary>
        /// UniqueId is not logged; turbo appears only as a tag, and an empty StateName adds
        /// nothing.
        /// </summary>
        public override string ToString() =>
            $"[State {Status} id={Id} tick={Tick} kf={KfValue} interval={TickInterval} start={StartTime} now={CurrentTime} end={EndTime}{(IsTurbo ? " turbo" : "")}{(string.IsNullOrEmpty(StateName) ? "" : " " + StateName)}]";
    }
}

using System;
using org.ElvoMex.Tools.Ping;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// Ping times in ms: average and maximum of the last ones.
    /// </summary>
    public class PingHandler : SampleWindow
    {
        public PingHandler(int size = 100) : base(size)
        {
        }

        public long AveragePing => (long)Math.Round(Average);
        public long MaxPing => Max;
    }
}

using org.ElvoMex.Tools.Ping;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// Packet sizes in bytes: average and maximum of the last ones.
    /// </summary>
    public class SizeHandler : SampleWindow
    {
        public SizeHandler(int size) : base(size)
        {
        }

        public double AverageSize => Average;
        public long MaxSize => Max;
    }
}

using org.ElvoMex.Healthes;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// Statistics of a request client: pings, packet sizes, traffic and transport connects.
    /// </summary>
    public class TcpStats
    {
        /// <summary>
        /// From sending a request to its response.
        /// </summary>
        public PingHandler PingResponse { get; }

        /// <summary>
        /// From queueing a request to its response (the wait for the connection included).
        /// </summary>
        public PingHandler PingComplete { get; }

        public SizeHandler RequestSizeHandler { get; }
        public SizeHandler ResponseSizeHandler { get; }
        public SizeHandler ResponseSizeNoTrxHandler { get; }
        public TrafficCounter SentTraffic { get; }
        public TrafficCounter ReceivedTraffic { get; }
        public int TransportConnected { get; set; }
        public int TransportDisconnected { get; set; }

        public TcpStats(int samples, int trafficWindowSeconds)
        {
            PingResponse = new PingHandler(samples);
            PingComplete = new PingHandler(samples);
            RequestSizeHandler = new SizeHandler(samples);
            ResponseSizeHandler = new SizeHandler(samples);
            ResponseSizeNoTrxHandler = new SizeHandler(samples);
            SentTraffic = new TrafficCounter(trafficWindowSeconds);
            ReceivedTraffic = new TrafficCounter(trafficWindowSeconds);
        }
    }
}

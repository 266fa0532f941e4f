/*
 * Holds the timeouts, interval and thresholds that ServerPinger reads. All are in milliseconds
 * except PingAttempts.
 */
namespace SolreTec.Common.Internal.Client
{
    public class PingConfig
    {
        public int ConnectionTimeout { get; set; } = 1500;
        public int PingTimeout { get; set; } = 1000;
        /// <summary>
        /// Counts only the measured pings; MeasurePing sends one extra warm-up that is not counted.
        /// </summary>
        public int PingAttempts { get; set; } = 3;
        public int PingInterval { get; set; } = 100;
        public int MainServerPingThreshold { get; set; } = 500;

        public int PingDifferentBetweenMainServer { get; set; } = 200;
        public static PingConfig Default => new PingConfig();
    }
}

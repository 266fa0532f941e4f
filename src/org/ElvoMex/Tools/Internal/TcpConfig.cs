namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// Connection settings of a transport and of the request client over it.
    /// </summary>
    public class TcpConfig
    {
        public string Host { get; set; } = "127.0.0.1";
        public int Port { get; set; } = 5080;

        /// <summary>
        /// The socket goes to Host:Port instead of the page's URL (WebSocketDebugUrl).
        /// </summary>
        public bool DebugMode { get; set; }

        public int SendTimeoutMs { get; set; } = 5000;
        public int ReadTimeoutMs { get; set; } = 5000;

        /// <summary>
        /// First reconnect delay; it doubles on each failed attempt up to MaxBackoffMs.
        /// </summary>
        public int ReconnectDelayMls { get; set; } = 1000;
        public int MaxBackoffMs { get; set; } = 10000;

        /// <summary>
        /// A ping is sent when no request went out for this long.
        /// </summary>
        public int PingTimeLoopMs { get; set; } = 2000;

        public string WebSocketPath { get; set; } = "/ws";
        public string WebSocketDebugUrl => DebugMode ? $"http://{Host}:{Port}" : null;

        /// <summary>
        /// Bytes of little-endian length written before each WebSocket message and stripped after (0..4).
        /// </summary>
        public int InsertLenghtToPacket { get; set; } = 4;
    }
}

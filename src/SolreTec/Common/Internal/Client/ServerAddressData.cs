using System;

namespace SolreTec.Common.Internal.Client
{
    /// <summary>
    /// A server to connect to: its configured address, the IP it resolves to, port and measured ping.
    /// </summary>
    [Serializable]
    public class ServerAddressData
    {
        public string Address { get; set; }
        public string Ip { get; set; }
        public int Port { get; set; }
        public long Ping { get; set; }

        public override string ToString() => $"[{Address}] {Ip}:{Port} ping={Ping}";
    }
}

using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Internal
{
    public static class RequestUtils
    {
        /// <summary>
        /// The auth of a regular request: the server address the client is connected to.
        /// </summary>
        public static PAuth GetDefaultAuth(string tcpIp) => new PAuth { Ip = tcpIp ?? "" };

        /// <summary>
        /// The auth of a ping.
        /// </summary>
        public static PAuth GetShortAuth() => new PAuth();
    }
}

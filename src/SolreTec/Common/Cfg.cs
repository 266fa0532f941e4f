using System.Collections.Generic;
using System.IO;
using SolreTec.Common.Internal.Client;

namespace SolreTec.Common
{
    /// <summary>
    /// The client's settings: servers to choose from by URL type, the folder of saved info, test mode.
    /// </summary>
    public static class Cfg
    {
        public static IDictionary<UrlType, List<ServerDataConnection>> AvailableConnections { get; set; } =
            new Dictionary<UrlType, List<ServerDataConnection>>();

        public static string PathInfoFolder { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Info");

        /// <summary>
        /// Connections go to the server's address and port instead of the page's URL (TcpConfig.DebugMode).
        /// </summary>
        public static bool TestMode { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UniRx;

namespace SolreTec.Common.Internal.Client
{
    /// <summary>
    /// Resolves the configured servers' host names to IPs, off the main thread.
    /// </summary>
    public class IpResolveGetter
    {
        /// <summary>
        /// Adds to servers, in the configured order, each connection whose host resolves; emits on the main thread.
        /// </summary>
        public IObservable<List<ServerAddressData>> SelectIps(List<ServerDataConnection> connections, List<ServerAddressData> servers)
        {
            return Observable.Start(() =>
                {
                    foreach (var connection in connections)
                    {
                        var ip = Resolve(connection.AddressTcp);
                        if (ip != null)
                            servers.Add(new ServerAddressData { Address = connection.AddressTcp, Ip = ip, Port = connection.PortTcp });
                    }
                    return servers;
                })
                .ObserveOnMainThread();
        }

        private static string Resolve(string host)
        {
            if (IPAddress.TryParse(host, out var ip))
                return ip.ToString();
            try
            {
                var addresses = Dns.GetHostAddresses(host);
                return (addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault())?.ToString();
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }
}

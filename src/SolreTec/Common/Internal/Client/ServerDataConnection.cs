/*
 * Describes one server endpoint by its TCP host and port, plus an update URL built from the host.
 * Equality compares those three fields.
 */
namespace SolreTec.Common.Internal.Client
{
    using System;

    [Serializable]
    public class ServerDataConnection
    {
        public string AddressTcp;
        public string AddressUpdate;
        public int PortTcp;
        public long LastPing;

        public ServerDataConnection(string address, string addressUpdateFormat = "https://{0}:8080",int tcpPort = 9002)
        {
            AddressUpdate = string.Format(addressUpdateFormat, address);
            AddressTcp = address;
            PortTcp = tcpPort;
        }

        public override string ToString() => $"Tcp: [{AddressTcp}:{PortTcp}]";

        /// <summary>
        /// LastPing is not compared, so two entries that differ only in their last ping are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            var other = (ServerDataConnection)obj;
            return AddressTcp.Equals(other.AddressTcp) &&
                   AddressUpdate.Equals(other.AddressUpdate) &&
                   PortTcp.Equals(other.PortTcp);
        }

        public override int GetHashCode()
        {
            // Hashes the same three fields as Equals, so equal objects get equal hashes. The
            // unchecked block lets arithmetic overflow wrap instead of throwing.
            return unchecked(
                (17 *
                 23 + AddressTcp.GetHashCode()) *
                23 + AddressUpdate.GetHashCode()) *
                23 + PortTcp.GetHashCode();
        }
    }
}

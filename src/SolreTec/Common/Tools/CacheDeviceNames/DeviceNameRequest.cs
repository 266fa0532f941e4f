using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Tools.CacheDeviceNames
{
    /// <summary>
    /// A device whose name the cache lacks.
    /// </summary>
    public struct DeviceNameRequest
    {
        public PClient Client { get; set; }
        public ulong Id { get; set; }
    }
}

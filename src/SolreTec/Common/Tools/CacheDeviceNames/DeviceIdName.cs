using System;
using ZalmeNo.Internal.Proto.Stellar;

namespace SolreTec.Common.Tools.CacheDeviceNames
{
    /// <summary>
    /// A device's cached name; CreatedTime (UTC file time) is when the name was last received.
    /// </summary>
    [Serializable]
    public class DeviceIdName
    {
        public long CreatedTime { get; set; }
        public PClient ClientType { get; set; }
        public ulong DeviceId { get; set; }
        public string DeviceName { get; set; }

        public void SetName(string name)
        {
            DeviceName = name;
            CreatedTime = DateTime.Now.ToFileTimeUtc();
        }
    }
}

namespace SolreTec.Common.Device
{
    /// <summary>A press (Down) or release of a device's button, as a multi-device module reports it.</summary>
    public class DeviceInputEvent
    {
        public ICustomDevice Device;
        public ECustomInputCode Code;
        public bool Down;
    }
}

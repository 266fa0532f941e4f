namespace SolreTec.Common.Device
{
    /// <summary>An input of a device, as a multi-device module reports it.</summary>
    public class DeviceInputEvent
    {
    }
}

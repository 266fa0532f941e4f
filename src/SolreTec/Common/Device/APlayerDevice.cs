namespace SolreTec.Common.Device
{
    /// <summary>The input device that a seat's player uses.</summary>
    public abstract class APlayerDevice
    {
        public abstract bool IsConnected { get; }
    }
}

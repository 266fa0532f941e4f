namespace SolreTec.Common
{
    /// <summary>
    /// Holds the device key (the session token's bytes) that the game client sends with its requests.
    /// </summary>
    public static class KeyUtils
    {
        public static byte[] DeviceKey { get; private set; }

        public static void SetDeviceKey(byte[] key)
        {
            DeviceKey = key;
        }
    }
}

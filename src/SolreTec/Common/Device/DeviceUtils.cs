namespace SolreTec.Common.Device
{
    public static class DeviceUtils
    {
        /// <summary>The seat colour of the player: None for index 0 (another terminal's player) or below, then Yellow, Orange, ... in turn.</summary>
        public static EPlayerColor GetPlayerColorAtIndex(int playerIndex) =>
            playerIndex <= 0 ? EPlayerColor.None : (EPlayerColor)((playerIndex - 1) % 9 + 1);
    }
}

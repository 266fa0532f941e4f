namespace RocketGame
{
    /// <summary>
    /// A bettor of the round as the bettors list shows it.
    /// </summary>
    public class RoundBetInfo
    {
        public string Name;
        public int Place;
        public ulong DeviceId;
        public bool IsPlayer;
        public bool IsMobile;
        public bool IsCurrentDevice;
        public long Bet;
        public long Win;
        public long TimeWin;
    }
}

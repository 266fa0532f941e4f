/*
 * Display states for a jackpot item, numbered Off = 0 through MinBetOpen = 4.
 */
namespace RocketGame.UI.Jp
{
    public enum EJackpotItemState
    {
        Off,
        Ready,
        MinBetLock,
        Win,
        MinBetOpen,
        
    }
}

/*
 * Game event kinds, numbered CashIn = 0 through LuckyBet = 5.
 */
namespace SolreTec.Common.GameComponents.GameEvent
{
    public enum EGameEventType
    {
        CashIn,
        Jackpot,
        FinalBonus,
        CashOut,
        GlobalJackpot,
        LuckyBet
    }
}

/*
 * Bet and result statuses for stats, numbered Bet = 0 through GlobalJackpot = 8.
 */
namespace SolreTec.Common.GameComponents.Stats
{
    public enum BetStatus
    {
        Bet,
        CancelBet,

        Win,
        Lose,
        FinalBonus,
        Jackpot,
        CashIn,
        CashOut,
        GlobalJackpot
    }
}

/*
 * Checks GameModel's derived keys. A player's bet index is kept inside the bet array and picks
 * that player's bet. MaxCurrentPlayerBet follows the largest player bet, and Balance is the real
 * balance plus the offset.
 */
using System.Collections.Generic;
using SolreTec.Common.GameComponents;
using Xunit;

namespace Tests
{
    public class GameModelTests
    {
        [Fact]
        public void BetIndexWrapsAndPicksTheBetAndBalanceAddsTheOffset()
        {
            var model = new GameModel(new Dictionary<string, object> { { "MaxPlayerCount", 2 } });
            Assert.Equal(1, model.GetInt("P1Bet"));

            model.Set("P1BetIndex", -1);
            // Trace: -1 wraps to 7, the last index of the eight-entry default array, whose bet is
            // 100.
            Assert.Equal(7, model.GetInt("P1BetIndex"));
            Assert.Equal(100, model.GetInt("P1Bet"));
            Assert.Equal(100, model.GetInt("MaxCurrentPlayerBet"));

            model.Set("P1BetIndex", 8);
            Assert.Equal(0, model.GetInt("P1BetIndex"));
            model.Set("P2BetIndex", 3);
            Assert.Equal(5, model.GetInt("P2Bet"));
            Assert.Equal(5, model.GetInt("MaxCurrentPlayerBet"));

            model.Set("P2BetIndex", 6);
            model.Set("BetArray", new[] { 10, 20 });
            // Replacing BetArray with two bets brings the stored index 6 down to 1, the last valid
            // index, not 6 mod 2.
            Assert.Equal(1, model.GetInt("P2BetIndex"));
            Assert.Equal(20, model.GetInt("P2Bet"));

            model.Set("P1BalanceReal", 1000L);
            model.Set("P1BalanceOffset", -200L);
            Assert.Equal(800, model.GetLong("P1Balance"));
        }
    }
}

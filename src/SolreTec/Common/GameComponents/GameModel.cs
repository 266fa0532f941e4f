/*
 * Builds the game's shared model on top of a set of default fields and keeps its per-player bet
 * and balance fields consistent. The constructor creates bet fields for players 1 to
 * MaxPlayerCount and binds per-player change events. A bet-index change wraps the index into
 * range, or writes the matching bet and recomputes the table-wide maximum. A bet-array change
 * clamps any player index that now points past the end. A balance-offset change recomputes the
 * shown balance as real balance plus offset.
 */
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools;

namespace SolreTec.Common.GameComponents
{
    public class GameModel : DynamicModel
    {
        #region Fields

        /// <summary>
        /// Default field values merged with the caller's fields. Balance starts as null, and
        /// BetIndex 0 with Bet 1 matches the first entry of BetArray.
        /// </summary>
        private static Dictionary<string, object> _defaultFields = new Dictionary<string, object>
                                                               {
                                                                   { "BetArray", new[] { 1, 2, 3, 5, 10, 20, 50, 100 } },
                                                                   { "BetIndex", 0 },
                                                                   { "Bet", 1 },
                                                                   { "Balance", null }
                                                               };

        #endregion


        public GameModel(Dictionary<string, object> ext) :
            base(DictionaryHelper.UnionDictionaries(ext, _defaultFields))
        {
            EventManager.Bind("OnBetArrayChanged", OnBetArrayChanged);

            // MaxPlayerCount falls back to 8 when the model has no such field. Players are
            // numbered from 1, so the keys run P1… to P8… by default.
            for (int i = 1; i <= GetInt("MaxPlayerCount", 8); i++)
            {
                Set(string.Format("P{0}BetIndex", i), 0);
                Set(string.Format("P{0}Bet", i), Get<int[]>("BetArray")[0]);
                // A C# for loop has a single loop variable, so each lambda needs its own copy.
                // Without it, every handler would see the value left after the loop ends.
                int index = i;
                EventManager.Bind(string.Format("OnP{0}BetIndexChanged", index), () => OnBetIndexChanged(index));
                EventManager.Bind(string.Format("OnP{0}BalanceOffsetChanged", index), () => OnBalanceOffsetChanged(index));
            }
        }

        #region OnEvent

        public void OnBetArrayChanged()
        {
            var betArray = Get<int[]>("BetArray");
            // A missing BetArray is replaced by a fallback of 10, 20, 30. SilentSet writes the
            // value without raising the change event again from inside this handler.
            if (betArray == null)
            {
                SilentSet("BetArray", new[] { 10, 20, 30 });
                betArray = new[] { 10, 20, 30 };
            }

            Log.Debug("Set new bets array " +
                      betArray.Select(i => i.ToString()).Aggregate((a, b) => a + "," + b));

            for (int i = 1; i <= GetInt("MaxPlayerCount", 8); i++)
            {
                // Only out-of-range indices are pulled down to the last valid one. For example,
                // with a 3-entry array, an index of 5 becomes 2. Players without a BetIndex field
                // are skipped.
                if (ContainsKey(string.Format("P{0}BetIndex", i)) &&
                    GetInt(string.Format("P{0}BetIndex", i)) > betArray.Length - 1)
                    Set(string.Format("P{0}BetIndex", i), betArray.Length - 1);
            }
        }

        private void OnBetIndexChanged(int index)
        {
            int betIndex = GetInt(string.Format("P{0}BetIndex", index));
            // The trailing values 10, 20, 30 are the fallback array, the same one
            // OnBetArrayChanged installs.
            int[] betArray = GetArrayOfInt("BetArray", 10, 20, 30);
            if (betArray.Length == 0)
            {
                Log.Error("BetArray count == 0");
                return;
            }

            // Indices wrap around instead of clamping. With 8 bets, stepping to 8 goes back to 0,
            // and stepping to -1 goes to 7. Both cases only rewrite the index and return without
            // touching the bet here.
            if (betIndex >= betArray.Length)
            {
                Set(string.Format("P{0}BetIndex", index), 0);
                return;
            }

            if (betIndex < 0)
            {
                Set(string.Format("P{0}BetIndex", index), betArray.Length - 1);
                return;
            }

            Set(string.Format("P{0}Bet", index), betArray[betIndex]);
            SetMaxBet();
        }


        private void OnBalanceOffsetChanged(int index)
        {
            // Shown balance equals real balance plus offset. For example, a real balance of 1000
            // with an offset of -200 shows 800.
            Set(CommonUtils.Field(index, "Balance"),
                GetLong(CommonUtils.Field(index, "BalanceReal")) + GetLong(CommonUtils.Field(index, "BalanceOffset")));
        }

        #endregion

        public void SetMaxBet()
        {
            // Starting from 0 means the result is never negative. It is the largest PnBet across
            // all players, including players with no bet set.
            var maxBet = 0;
            for (int i = 1; i <= GetInt("MaxPlayerCount", 8); i++)
            {
                if (maxBet < Get<int>(string.Format("P{0}Bet", i)))
                    maxBet = Get<int>(string.Format("P{0}Bet", i));
            }

            Set("MaxCurrentPlayerBet", maxBet);
        }
    }
}

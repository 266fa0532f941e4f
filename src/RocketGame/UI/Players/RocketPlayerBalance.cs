/*
 * Per-player balance display built on the shared PlayerBalance. It supplies balance, currency,
 * offset storage and the update-block flag from model fields keyed by Index, and binds per-player
 * events to the base class's animation methods. Setting Index moves every subscription to the new
 * key. It also tracks player state, so the generic balance-up animation is skipped while the
 * player is in Win, WinInfo or Jp state. Each balance change is sent on as an OnLocalBalanceChange
 * event carrying the index.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Tools;
using SolreTec;
using SolreTec.Common;
using SolreTec.Common.GameComponents;
using SolreTec.Common.GameComponents.BalanceOffsetLogic;
using SolreTec.Common.Tools.Indexing;
using RocketGame.Game;
using BalanceOffsetStorage = SolreTec.Common.GameComponents.BalanceOffsetLogic.BalanceOffsetStorage;

namespace RocketGame.UI.Players
{
    public class RocketPlayerBalance : SolreTec.Common.GameComponents.Players.PlayerBalance, IIndexed, IPlayerStateSubscriber
    {
        /// <summary>
        /// -1 means not bound yet, so the first Index assignment binds without unbinding first.
        /// </summary>
        private int _index = -1;

        private EPilotPlayerStateType _lastState;

        #region Model providers

        public int Index
        {
            get => _index;
            set
            {
                // An unchanged value returns early, so a repeat assignment never binds twice.
                if (_index == value)
                {
                    return;
                }

                if (_index >= 0)
                {
                    // Unbinds while _index still holds the old value, because every event key is
                    // built from Index.
                    UnBind();
                }

                _index = value;
                Bind();
            }
        }

        protected override long Balance => Model.GetLong(CommonUtils.Field(Index, "Balance"));

        protected override string Currency => Model.GetString(CommonUtils.Field(Index, "Currency"));

        protected override BalanceOffsetStorage BalanceOffsetStorage => Model.Get<BalanceOffsetStorage>(CommonUtils.FieldBalance(Index, "BalanceOffsetStorage"));

        protected override bool OuterBalanceUpdateBlock => Model.GetBool(CommonUtils.Field(Index, "BalanceUpdateBlock"));

        #endregion


        /// <summary>
        /// Only records the state; OnBalanceUpAnimEvent reads it.
        /// </summary>
        public void SetState(EPilotPlayerStateType state)
        {
            _lastState = state;
        }

        #region SolreTec.Common.GameComponents.Players.PlayerBalance implementation

        protected override void SendStatsChangeBalance(long newBalance)
        {
            base.SendStatsChangeBalance(newBalance);

            // Sent after the base handling, with the player index and the new balance.
            Model.EventManager.Invoke("OnLocalBalanceChange", Index, newBalance);
        }

        /// <summary>
        /// Every key here is built from the current Index; the Index setter calls this after
        /// storing the new value.
        /// </summary>
        protected override void Bind()
        {
            base.Bind();
            Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "Balance")), OnBalanceChanged);
            Model.EventManager.Bind(Constants.OnChanged(CommonUtils.Field(Index, "BalanceUpdateBlock")), OnBalanceUpdateBlock);
            Model.EventManager.Bind(CommonUtils.Event(Index, "BalanceUpAnim"), OnBalanceUpAnimEvent);
            Model.EventManager.Bind<float, float>(CommonUtils.Event(Index, "BalanceAnimCounterWithDelay"), AnimCounterWithDelay);
            Model.EventManager.Bind<EBalanceOffset, int, float>(CommonUtils.Event(Index, "OnAnimateBalanceOffsetReset"), OnAnimateBalanceOffsetResetEvent);
            Model.EventManager.Bind<EBalanceOffset, int, float, float>(CommonUtils.Event(Index, "OnAnimateBalanceOffsetResetWithDelay"), OnAnimateBalanceOffsetResetEventWithDelay);
        }

        protected override void UnBind()
        {
            base.UnBind();
            Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "Balance")), OnBalanceChanged);
            Model.EventManager.UnBind(Constants.OnChanged(CommonUtils.Field(Index, "BalanceUpdateBlock")), OnBalanceUpdateBlock);
            Model.EventManager.UnBind(CommonUtils.Event(Index, "BalanceUpAnim"), OnBalanceUpAnimEvent);
            Model.EventManager.UnBind<float, float>(CommonUtils.Event(Index, "BalanceAnimCounterWithDelay"), AnimCounterWithDelay);
            Model.EventManager.UnBind<EBalanceOffset, int, float>(CommonUtils.Event(Index, "OnAnimateBalanceOffsetReset"), OnAnimateBalanceOffsetResetEvent);
            Model.EventManager.UnBind<EBalanceOffset, int, float, float>(CommonUtils.Event(Index, "OnAnimateBalanceOffsetResetWithDelay"), OnAnimateBalanceOffsetResetEventWithDelay);
        }

        private void OnBalanceUpAnimEvent()
        {
            // Skips the balance-up animation while a win, win info or jackpot state is shown.
            if (!(_lastState == EPilotPlayerStateType.Win || _lastState == EPilotPlayerStateType.WinInfo || _lastState == EPilotPlayerStateType.Jp))
            {
                OnBalanceUpAnim();
            }
        }

        /// <summary>
        /// Adapters that match the event manager's typed signatures to the base method. The
        /// WithDelay variant passes its extra delay argument on.
        /// </summary>
        private void OnAnimateBalanceOffsetResetEvent(EBalanceOffset balanceOffsetType, int place, float timeTextAnim)
        {
            AnimateBalanceOffsetReset(balanceOffsetType, place, timeTextAnim);
        }

        private void OnAnimateBalanceOffsetResetEventWithDelay(EBalanceOffset balanceOffsetType, int place, float timeTextAnim,
                                                               float delay)
        {
            AnimateBalanceOffsetReset(balanceOffsetType, place, timeTextAnim, delay);
        }

        #endregion
    }
}
